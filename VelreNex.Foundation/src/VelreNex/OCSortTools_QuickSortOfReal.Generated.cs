/*
 * Holds a native pointer in NativeHandle and hands cleanup to __OCCleanUp__, whether the object is
 * disposed explicitly or finalized.
 */
namespace VelreNex {
    using System;
    using System.Runtime.ExceptionServices;

    public unsafe partial class OCSortTools_QuickSortOfReal : IDisposable // 0 0
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Takes the pointer as is and marks this wrapper as its owner.
        /// </summary>
        public OCSortTools_QuickSortOfReal(void* handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCSortTools_QuickSortOfReal(void* handle, bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Dummy construction: no native object, NativeHandle null, _isOwner false by default.
        /// </summary>
        public OCSortTools_QuickSortOfReal(OCDummy dummy) {
            NativeHandle = (void*)(0);
        }
        /// <summary>
        /// Only reinterprets the stored pointer; nothing checks that it really points to a
        /// SortTools_QuickSortOfReal.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public SortTools_QuickSortOfReal* GetHandle() {
            var __ret = (SortTools_QuickSortOfReal*)NativeHandle;
            return __ret;
        }
        /// <summary>
        /// cleanup destructor
        /// </summary>
        ~OCSortTools_QuickSortOfReal() => __OCCleanUp__();
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                __OCCleanUp__();
            } else {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// GC.SuppressFinalize runs after cleanup so the finalizer does not call __OCCleanUp__ a
        /// second time.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
