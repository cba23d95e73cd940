/*
 * Managed type for a native shareable external object that offers only a typed view of its handle.
 * The `OCDummy` constructor leaves `NativeHandle` null for derived classes to set, and `GetHandle`
 * returns it cast to the handle type.
 */
using System.Runtime.ExceptionServices;
using System.ComponentModel;
namespace VelreNex
{
    //
    //Binding class for ObjMgt_ExternShareable
    //
    public class OCObjMgt_ExternShareable : OCStandard_Persistent
    {
        //
        //Constructor
        //
        public OCObjMgt_ExternShareable(OCDummy dummy):base(dummy)
        {
            // Stays false if anything below throws, in which case the finally block disposes the
            // base part before the exception continues.
            bool flag = false;
            try
            {
                unsafe
                {
                    NativeHandle = null;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Returns `NativeHandle` cast without a check; it is null after the `OCDummy` constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ObjMgt_ExternShareable* GetHandle()
        {
            Handle_ObjMgt_ExternShareable* result = default(Handle_ObjMgt_ExternShareable*);
            unsafe
            {
                result = (Handle_ObjMgt_ExternShareable*)NativeHandle;
            }
            return result;
        }
    }
}
