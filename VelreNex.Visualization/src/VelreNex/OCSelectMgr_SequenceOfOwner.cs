/*
 * Wraps a native SelectMgr_SequenceOfOwner pointer, deriving from OCTCollection_BaseSequence. Both
 * pointer constructors keep the caller's address in NativeHandle without copying it, so the
 * wrapper and the caller share one native object. GetHandle returns that address, and the OCDummy
 * constructor leaves it null.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public unsafe class OCSelectMgr_SequenceOfOwner : OCTCollection_BaseSequence {
        public unsafe OCSelectMgr_SequenceOfOwner(void* handle) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // No null check: a null handle produces a wrapper that still claims ownership.
            NativeHandle = handle;
            _isOwner = true;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        public unsafe OCSelectMgr_SequenceOfOwner(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            NativeHandle = handle;
            // The caller picks ownership here, unlike the one-argument form, which always claims
            // it.
            _isOwner = isOwner;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        public unsafe OCSelectMgr_SequenceOfOwner(VelreNex.OCDummy dummy) : 
                base(dummy) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // The dummy goes to the base, and no ownership flag is set here.
            NativeHandle = null;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::SelectMgr_SequenceOfOwner* GetHandle() {
            // Returns the stored address unchanged.
            global::SelectMgr_SequenceOfOwner* result = ((global::SelectMgr_SequenceOfOwner*)NativeHandle);
            return result;
        }

    }
}
