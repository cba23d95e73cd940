/*
 * Ties a raw native pointer held in NativeHandle to IDisposable and a finalizer, both of which end
 * in __OCCleanUp__.
 */
namespace VelreNex {
    using System;
    using System.Runtime.ExceptionServices;

    public unsafe partial class OCResource_Unicode : IDisposable // 0 0
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// The one-argument form always marks the pointer as owned.
        /// </summary>
        public OCResource_Unicode(void* handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCResource_Unicode(void* handle, bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// After this, NativeHandle is null and GetHandle returns null.
        /// </summary>
        public OCResource_Unicode(OCDummy dummy) {
            NativeHandle = (void*)(0);
        }
        /// <summary>
        /// An unchecked cast: whatever NativeHandle holds comes back as Resource_Unicode*,
        /// including null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Resource_Unicode* GetHandle() {
            var __ret = (Resource_Unicode*)NativeHandle;
            return __ret;
        }
        /// <summary>
        /// cleanup destructor
        /// </summary>
        ~OCResource_Unicode() => __OCCleanUp__();
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                __OCCleanUp__();
            } else {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// The finalizer is suppressed only if Dispose(true) completes without throwing.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
