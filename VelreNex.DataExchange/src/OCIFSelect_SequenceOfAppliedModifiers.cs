/*
 * Wraps a native IFSelect_SequenceOfAppliedModifiers pointer as an OCTCollection_BaseSequence. The
 * pointer constructors store the caller's pointer in NativeHandle as given, with no copy and no
 * extra call. GetHandle returns it cast to IFSelect_SequenceOfAppliedModifiers*. The OCDummy
 * constructor stores null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIFSelect_SequenceOfAppliedModifiers : OCTCollection_BaseSequence
    {
        public unsafe OCIFSelect_SequenceOfAppliedModifiers(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // The wrapper refers to the same native object as handle, so that object must stay
                // valid while the wrapper uses it. A null handle gives a null NativeHandle.
                NativeHandle = (void*)(handle);
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public unsafe OCIFSelect_SequenceOfAppliedModifiers(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)(handle);
                // Ownership comes from the caller rather than being fixed to true.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCIFSelect_SequenceOfAppliedModifiers(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)((void*)(null));
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::IFSelect_SequenceOfAppliedModifiers* GetHandle()
        {
            return (global::IFSelect_SequenceOfAppliedModifiers*)(void*)NativeHandle;
        }

    }


}
