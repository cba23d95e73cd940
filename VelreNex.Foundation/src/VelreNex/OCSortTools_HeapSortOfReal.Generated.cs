/*
 * Wraps a raw native pointer in a disposable object whose Dispose and finalizer both route to
 * __OCCleanUp__.
 */
namespace VelreNex {
    using System;
    using System.Runtime.ExceptionServices;

    public unsafe partial class OCSortTools_HeapSortOfReal : IDisposable // 0 0
    {
        /// <summary>
        /// Public so other wrappers can pass the pointer along; the editor attribute only hides it
        /// from completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCSortTools_HeapSortOfReal(void* handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// isOwner is stored as given; the pointer itself is neither copied nor checked for null.
        /// </summary>
        public OCSortTools_HeapSortOfReal(void* handle, bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCSortTools_HeapSortOfReal(OCDummy dummy) {
            NativeHandle = (void*)(0);
        }
        /// <summary>
        /// Returns NativeHandle cast to SortTools_HeapSortOfReal*, so an object built with the
        /// OCDummy constructor yields null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public SortTools_HeapSortOfReal* GetHandle() {
            var __ret = (SortTools_HeapSortOfReal*)NativeHandle;
            return __ret;
        }
        /// <summary>
        /// cleanup destructor
        /// </summary>
        ~OCSortTools_HeapSortOfReal() => __OCCleanUp__();
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                __OCCleanUp__();
            } else {
                __OCCleanUp__();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
