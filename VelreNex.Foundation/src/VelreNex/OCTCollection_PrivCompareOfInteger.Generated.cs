/*
 * Base wrapper for a raw native pointer with an ownership flag, released through __OCCleanUp__,
 * from which OCTCollection_CompareOfInteger derives.
 */
namespace VelreNex {
    using System;
    using System.Runtime.ExceptionServices;

    public unsafe partial class OCTCollection_PrivCompareOfInteger : IDisposable // 0 0
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Stores the pointer unchanged and marks it owned; no copy is made.
        /// </summary>
        public OCTCollection_PrivCompareOfInteger(void* handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCTCollection_PrivCompareOfInteger(void* handle, bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// OCTCollection_CompareOfInteger calls this constructor first; it leaves NativeHandle null
        /// and _isOwner false.
        /// </summary>
        public OCTCollection_PrivCompareOfInteger(OCDummy dummy) {
            NativeHandle = (void*)(0);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TCollection_PrivCompareOfInteger* GetHandle() {
            var __ret = (TCollection_PrivCompareOfInteger*)NativeHandle;
            return __ret;
        }
        /// <summary>
        /// cleanup destructor
        /// </summary>
        ~OCTCollection_PrivCompareOfInteger() => __OCCleanUp__();
        /// <summary>
        /// Virtual, but the derived class calls it with base.Dispose(true) on constructor failure;
        /// both branches call __OCCleanUp__.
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
        /// Dispose(true) runs before GC.SuppressFinalize, so a successful disposal is not followed
        /// by the finalizer.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
