/*
 * Wraps a native IFSelect_SequenceOfGeneralModifier pointer as an OCTCollection_BaseSequence. The
 * pointer constructors keep the caller's pointer itself in NativeHandle, making no copy, and
 * record the ownership flag. GetHandle casts it back to IFSelect_SequenceOfGeneralModifier*. The
 * OCDummy constructor leaves it null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIFSelect_SequenceOfGeneralModifier : OCTCollection_BaseSequence
    {
        public unsafe OCIFSelect_SequenceOfGeneralModifier(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // No copy is made, so the native object behind handle must outlive the wrapper's
                // use of it. A null handle is stored as null.
                NativeHandle = (void*)(handle);
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public unsafe OCIFSelect_SequenceOfGeneralModifier(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)(handle);
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCIFSelect_SequenceOfGeneralModifier(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // NativeHandle starts null, and a derived class must assign it before GetHandle
                // returns a usable pointer.
                NativeHandle = (void*)((void*)(null));
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::IFSelect_SequenceOfGeneralModifier* GetHandle()
        {
            return (global::IFSelect_SequenceOfGeneralModifier*)(void*)NativeHandle;
        }

    }


}
