/*
 * Manages a raw native pointer whose release, whether by Dispose or by the finalizer, goes through
 * __OCCleanUp__.
 */
namespace VelreNex {
    using System;
    using System.Runtime.ExceptionServices;

    public unsafe partial class OCResource_QuickSortOfArray1 : IDisposable // 0 0
    {
        /// <summary>
        /// Public and hidden from the editor, so other wrappers can read it directly; GetHandle
        /// only reinterprets it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCResource_QuickSortOfArray1(void* handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Keeps the pointer unchanged and stores the caller's ownership flag in _isOwner.
        /// </summary>
        public OCResource_QuickSortOfArray1(void* handle, bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCResource_QuickSortOfArray1(OCDummy dummy) {
            NativeHandle = (void*)(0);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Resource_QuickSortOfArray1* GetHandle() {
            var __ret = (Resource_QuickSortOfArray1*)NativeHandle;
            return __ret;
        }
        /// <summary>
        /// cleanup destructor
        /// </summary>
        ~OCResource_QuickSortOfArray1() => __OCCleanUp__();
        /// <summary>
        /// Both branches call __OCCleanUp__, so explicit disposal and finalization run the same
        /// cleanup.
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
        /// Suppresses finalization only after Dispose(true) returns normally.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
