/*
 * Keeps a raw native pointer with an ownership flag and calls __OCCleanUp__ from both Dispose and
 * the finalizer.
 */
namespace VelreNex {
    using System;
    using System.Runtime.ExceptionServices;

    public unsafe partial class OCSortTools_QuickSortOfInteger : IDisposable // 0 0
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Stores the pointer directly; a null pointer is accepted and later returned by GetHandle.
        /// </summary>
        public OCSortTools_QuickSortOfInteger(void* handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCSortTools_QuickSortOfInteger(void* handle, bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// The OCDummy argument is not read; it only selects this constructor, which nulls
        /// NativeHandle.
        /// </summary>
        public OCSortTools_QuickSortOfInteger(OCDummy dummy) {
            NativeHandle = (void*)(0);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public SortTools_QuickSortOfInteger* GetHandle() {
            var __ret = (SortTools_QuickSortOfInteger*)NativeHandle;
            return __ret;
        }
        /// <summary>
        /// cleanup destructor
        /// </summary>
        ~OCSortTools_QuickSortOfInteger() => __OCCleanUp__();
        /// <summary>
        /// Same cleanup for both values of disposing, so the finalizer and Dispose() behave alike
        /// here.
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
        /// If Dispose(true) throws, GC.SuppressFinalize is skipped and the finalizer can still run.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
