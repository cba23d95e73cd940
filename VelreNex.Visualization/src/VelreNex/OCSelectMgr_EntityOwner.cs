using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// Defines standard implementation to support standard selection.
    /// </summary>
    public class OCSelectMgr_EntityOwner : OCSelectBasics_EntityOwner
    {
        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCSelectMgr_EntityOwner(void* handle)
            : base((OCDummy)null)
        {
            // If any step throws before this becomes true, the finally block disposes the object.
            bool armed = false;
            try
            {
                // One handle is one 64-bit value, hence the eight bytes.
                Handle_SelectMgr_EntityOwner *tmpHandle = (Handle_SelectMgr_EntityOwner *)Module1.wpu(8);

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        // handle is read without a null check and must point to a valid handle.
                        // The copy is then passed to wps, as a handle copy constructor does.
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    // The block is not yet in NativeHandle, so the unwind helper receives it
                    // before the rethrow.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                NativeHandle = tmpHandle;
                // Always owner here.
                _isOwner = true;
                
                armed = true;
            }
            finally
            {
                if (!armed)
                    base.Dispose(true);
            }
        }


        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCSelectMgr_EntityOwner(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
            : base((OCDummy)null)
        {
            bool armed = false;
            try
            {
                Handle_SelectMgr_EntityOwner *tmpHandle = (Handle_SelectMgr_EntityOwner *)Module1.wpu(8);

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                NativeHandle = tmpHandle;
                // Ownership comes from the caller's flag.
                _isOwner = isOwner;
                
                armed = true;
            }
            finally
            {
                if (!armed)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// INTERNAL USE ONLY.
        /// Empty construtor of the C# object. Used only in check of inheritance.
        /// </summary>
        public unsafe OCSelectMgr_EntityOwner(OCDummy dummy)
            : base(dummy)
        {
            bool armed = false;
            try
            {
                // Allocates nothing; the most-derived constructor supplies the single handle.
                NativeHandle = null;
                
                armed = true;
            }
            finally
            {
                if (!armed)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns an handle used to pass C# object to a C++ method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_SelectMgr_EntityOwner * GetHandle()
        {
            // Null after the dummy constructor.
            return (Handle_SelectMgr_EntityOwner *)NativeHandle;
        }
    }
}
