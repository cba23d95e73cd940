/*
 * Wraps a native TColStd_HArray2OfInteger handle. Rather than keeping the caller's pointer, the
 * handle-taking constructors allocate an 8-byte slot with OperatorNew and copy the caller's handle
 * value into it. They then pass the slot to HandleBeginScope, so the wrapper keeps its own slot
 * next to the caller's. GetHandle returns that slot, typed as Handle_TColStd_HArray2OfInteger.
 */
using System.ComponentModel;
using System.Diagnostics.Contracts;

#pragma warning disable 1591

namespace VelreNex
{
    public unsafe class OCTColStd_HArray2OfInteger: OCMMgt_TShared
    {
        public OCTColStd_HArray2OfInteger(void* handle) : base((OCDummy)null)
        {
            var __buggy_ok_ = false;
            try
            {
                // Requests 8 bytes for one 64-bit handle value, a block distinct from the memory
                // handle points to.
                var nativeHandle = (Handle_TColStd_HArray2OfInteger*)NativeMethods.OperatorNew(8ul);
                // If the allocation returns null, the copy and HandleBeginScope are skipped and
                // NativeHandle becomes null. Otherwise the first 8 bytes at handle are copied: a
                // slot at handle holding 0x2000 yields a new slot also holding 0x2000. In that
                // case handle must point to readable memory.
                if (nativeHandle != null)
                {
                    *(long*)nativeHandle = *(long*)handle;
                    NativeMethods.HandleBeginScope((Handle_Standard_Transient*)nativeHandle);
                }
                NativeHandle = (void*)nativeHandle;
                _isOwner = true;
                __buggy_ok_ = true;
            }
            finally
            {
                if (!__buggy_ok_) { base.Dispose(true); }
            }
        }

        /// <summary>
        /// Makes the same copy as the one-argument form; only _isOwner differs, taking the caller's
        /// value.
        /// </summary>
        public OCTColStd_HArray2OfInteger(void* handle, bool isOwner) : base((OCDummy)null)
        {
            var __buggy_ok_ = false;
            try
            {
                var nativeHandle = (Handle_TColStd_HArray2OfInteger*)NativeMethods.OperatorNew(8ul);
                if (nativeHandle != null)
                {
                    *(long*)nativeHandle = *(long*)handle;
                    NativeMethods.HandleBeginScope((Handle_Standard_Transient*)nativeHandle);
                }
                NativeHandle = (void*)nativeHandle;
                _isOwner = isOwner;
                __buggy_ok_ = true;
            }
            finally
            {
                if (!__buggy_ok_) { base.Dispose(true); }
            }
        }

        public OCTColStd_HArray2OfInteger(OCDummy dummy) : base(dummy)
        {
            var __buggy_ok_ = false;
            try
            {
                NativeHandle = (void*)0;
                __buggy_ok_ = true;
            }
            finally
            {
                if (!__buggy_ok_) { base.Dispose(true); }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public Handle_TColStd_HArray2OfInteger* GetHandle() { var ptr = (Handle_TColStd_HArray2OfInteger*)NativeHandle; return ptr; }
    }
} // end of namespace VelreNex
