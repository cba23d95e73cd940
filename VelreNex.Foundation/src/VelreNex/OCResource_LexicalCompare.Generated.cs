/*
 * Keeps a raw native pointer without copying it and releases it through __OCCleanUp__, which is
 * called from both Dispose and the finalizer.
 */
namespace VelreNex {
    using System;
    using System.Runtime.ExceptionServices;

    public unsafe partial class OCResource_LexicalCompare : IDisposable // 0 0
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// No allocation or copy: the caller's pointer becomes NativeHandle and is marked owned.
        /// </summary>
        public OCResource_LexicalCompare(void* handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCResource_LexicalCompare(void* handle, bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Leaves NativeHandle null and _isOwner at its default false.
        /// </summary>
        public OCResource_LexicalCompare(OCDummy dummy) {
            NativeHandle = (void*)(0);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Resource_LexicalCompare* GetHandle() {
            var __ret = (Resource_LexicalCompare*)NativeHandle;
            return __ret;
        }
        /// <summary>
        /// cleanup destructor
        /// </summary>
        ~OCResource_LexicalCompare() => __OCCleanUp__();
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                __OCCleanUp__();
            } else {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// SuppressFinalize follows Dispose(true), so if cleanup throws, the finalizer stays
        /// registered and will call __OCCleanUp__ later.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
