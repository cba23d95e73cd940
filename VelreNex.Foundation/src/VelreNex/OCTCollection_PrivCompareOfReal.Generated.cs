/*
 * Holds a raw native pointer and an ownership flag, cleaned up through __OCCleanUp__, and serves
 * as the base of OCTCollection_CompareOfReal.
 */
namespace VelreNex {
    using System;
    using System.Runtime.ExceptionServices;

    public unsafe partial class OCTCollection_PrivCompareOfReal : IDisposable // 0 0
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// No allocation: NativeHandle is the caller's pointer, marked owned.
        /// </summary>
        public OCTCollection_PrivCompareOfReal(void* handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCTCollection_PrivCompareOfReal(void* handle, bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Called first by every OCTCollection_CompareOfReal constructor; leaves NativeHandle null
        /// and _isOwner false.
        /// </summary>
        public OCTCollection_PrivCompareOfReal(OCDummy dummy) {
            NativeHandle = (void*)(0);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TCollection_PrivCompareOfReal* GetHandle() {
            var __ret = (TCollection_PrivCompareOfReal*)NativeHandle;
            return __ret;
        }
        /// <summary>
        /// cleanup destructor
        /// </summary>
        ~OCTCollection_PrivCompareOfReal() => __OCCleanUp__();
        /// <summary>
        /// Both paths call __OCCleanUp__; OCTCollection_CompareOfReal reaches this through
        /// base.Dispose(true) when its constructor fails.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                __OCCleanUp__();
            } else {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// GC.SuppressFinalize is skipped if Dispose(true) throws, so the finalizer may still call
        /// __OCCleanUp__.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
