/*
 * Wraps a native handle in a managed OCMMgt_TShared object that owns a copy of it. The pointer
 * constructors allocate sizeof(Handle_TColgp_HArray1OfPnt2d) bytes through OCDotNetFactory, copy
 * the first eight bytes of the given handle into them, and call OCIncRef on the new block. They
 * then store the block in the inherited NativeHandle. GetHandle returns that block typed.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;

    public unsafe class OCTColgp_HArray1OfPnt2d : OCMMgt_TShared {
        /// <summary>
        /// Casting null to OCDummy selects the base overload that takes one. handle is read with no
        /// null check, so it must point to at least eight readable bytes.
        /// </summary>
        public OCTColgp_HArray1OfPnt2d(void * handle) : base ((OCDummy)null) {
            bool pushSuccess = false;
            try {
                Handle_TColgp_HArray1OfPnt2d * __OCTColgp_HArray1OfPnt2d_Ptr = 
                    (Handle_TColgp_HArray1OfPnt2d *) ((OCCore.CXX_Functions) OCCore.CXX_Functions.Instance).OCDotNetFactory( (ulong) ( sizeof(Handle_TColgp_HArray1OfPnt2d) ) );
                bool ctorsuccess = false;
                Handle_TColgp_HArray1OfPnt2d * __OCTColgp_HArray1OfPnt2d_Ptr2; 
                try {
                    // When the factory yields null, the copy and OCIncRef are skipped and the
                    // result pointer stays null. Otherwise one long is copied, so if handle's
                    // first eight bytes hold V, the block holds V.
                    if(__OCTColgp_HArray1OfPnt2d_Ptr != (void *) 0) {
                        *((long *) __OCTColgp_HArray1OfPnt2d_Ptr) = *((long*)  handle);
                        ((OCCore.CXX_Functions) OCCore.CXX_Functions.Instance).OCIncRef( (Handle_Standard_Transient *) __OCTColgp_HArray1OfPnt2d_Ptr );
                        __OCTColgp_HArray1OfPnt2d_Ptr2 = __OCTColgp_HArray1OfPnt2d_Ptr;
                    } else 
                        __OCTColgp_HArray1OfPnt2d_Ptr2 = (Handle_TColgp_HArray1OfPnt2d *) 0;
                    ctorsuccess = true;
                } finally {
                    // ctorsuccess is set only after the copy and OCIncRef succeed, so an exception
                    // from either one returns the block to CppDelete.
                    if (!ctorsuccess) {
                        ((OCCore.CXX_Functions)OCCore.CXX_Functions.Instance).CppDelete( (IntPtr) __OCTColgp_HArray1OfPnt2d_Ptr );
                    }
                }
                NativeHandle = __OCTColgp_HArray1OfPnt2d_Ptr2;
                _isOwner = true;
                pushSuccess = true;
            } finally {
                // An exception before pushSuccess makes base.Dispose(true) run while the exception
                // still propagates. NativeHandle is not yet set then.
                if (!pushSuccess) {
                    base.Dispose( true );
                }
            }
        }
        /// <summary>
        /// Matches the one-argument constructor step for step, except _isOwner takes the caller's
        /// value.
        /// </summary>
        public OCTColgp_HArray1OfPnt2d(void * handle, [MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : base ((OCDummy)null) {
            bool pushSuccess = false;
            try {
                Handle_TColgp_HArray1OfPnt2d * __OCTColgp_HArray1OfPnt2d_Ptr = 
                    (Handle_TColgp_HArray1OfPnt2d *) ((OCCore.CXX_Functions) OCCore.CXX_Functions.Instance).OCDotNetFactory( (ulong) ( sizeof(Handle_TColgp_HArray1OfPnt2d) ) );
                bool ctorsuccess = false;
                Handle_TColgp_HArray1OfPnt2d * __OCTColgp_HArray1OfPnt2d_Ptr2; 
                try {
                    if(__OCTColgp_HArray1OfPnt2d_Ptr != (void *) 0) {
                        *((long *) __OCTColgp_HArray1OfPnt2d_Ptr) = *((long*)  handle);
                        ((OCCore.CXX_Functions) OCCore.CXX_Functions.Instance).OCIncRef( (Handle_Standard_Transient *) __OCTColgp_HArray1OfPnt2d_Ptr );
                        __OCTColgp_HArray1OfPnt2d_Ptr2 = __OCTColgp_HArray1OfPnt2d_Ptr;
                    } else 
                        __OCTColgp_HArray1OfPnt2d_Ptr2 = (Handle_TColgp_HArray1OfPnt2d *) 0;
                    ctorsuccess = true;
                } finally {
                    if (!ctorsuccess) {
                        ((OCCore.CXX_Functions)OCCore.CXX_Functions.Instance).CppDelete( (IntPtr) __OCTColgp_HArray1OfPnt2d_Ptr );
                    }
                }
                NativeHandle = __OCTColgp_HArray1OfPnt2d_Ptr2;
                _isOwner = isOwner;
                pushSuccess = true;
            } finally {
                if (!pushSuccess) {
                    base.Dispose( true );
                }
            }
        }

        /// <summary>
        /// Sends the dummy to the base and sets NativeHandle to null. It allocates nothing and does
        /// not assign _isOwner.
        /// </summary>
        public OCTColgp_HArray1OfPnt2d(OCDummy dummy) : base (dummy) {
            bool pushSuccess = false;
            try {
                NativeHandle = ((void *) 0);
                pushSuccess = true;
            } finally {
                if (!pushSuccess) {
                    base.Dispose( true );
                }
            }
        }

        /// <summary>
        /// Returns the constructor's block rather than the pointer passed in, or null after the
        /// OCDummy constructor or a null factory result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Handle_TColgp_HArray1OfPnt2d * GetHandle() {
            Handle_TColgp_HArray1OfPnt2d * handle = ((Handle_TColgp_HArray1OfPnt2d *)NativeHandle );
            return handle;
        }
    }
}
