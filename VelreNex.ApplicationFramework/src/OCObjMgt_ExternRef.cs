/*
 * Managed type for a native external-reference object that offers only a typed view of its handle.
 * The `OCDummy` constructor leaves `NativeHandle` null for derived classes to fill, and
 * `GetHandle` casts whatever `NativeHandle` holds.
 */
using System.Runtime.ExceptionServices;
using System.ComponentModel;
namespace VelreNex
{
    //
    //Binding class for ObjMgt_ExternRef
    //
    public class OCObjMgt_ExternRef : OCStandard_Persistent
    {
        //
        //Constructor
        //
        public OCObjMgt_ExternRef(OCDummy dummy):base(dummy)
        {
            // If the assignment throws, the finally block disposes the base part before the
            // exception leaves the constructor.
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
        /// No null check; this returns null until a derived class assigns a handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ObjMgt_ExternRef* GetHandle()
        {
            Handle_ObjMgt_ExternRef* result = default(Handle_ObjMgt_ExternRef*);
            unsafe
            {
                result = (Handle_ObjMgt_ExternRef*)NativeHandle;
            }
            return result;
        }
    }
}
