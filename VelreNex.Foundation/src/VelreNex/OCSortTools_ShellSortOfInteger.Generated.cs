/*
 * Gives a raw native pointer a managed lifetime: it is stored in NativeHandle and released by
 * __OCCleanUp__ on Dispose or finalization.
 */
namespace VelreNex {
    using System;
    using System.Runtime.ExceptionServices;

    public unsafe partial class OCSortTools_ShellSortOfInteger : IDisposable // 0 0
    {
        /// <summary>
        /// Writable by any caller, so replacing it changes what GetHandle returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCSortTools_ShellSortOfInteger(void* handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Both handle constructors keep the pointer uncopied; this one lets the caller set
        /// _isOwner.
        /// </summary>
        public OCSortTools_ShellSortOfInteger(void* handle, bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCSortTools_ShellSortOfInteger(OCDummy dummy) {
            NativeHandle = (void*)(0);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public SortTools_ShellSortOfInteger* GetHandle() {
            var __ret = (SortTools_ShellSortOfInteger*)NativeHandle;
            return __ret;
        }
        /// <summary>
        /// cleanup destructor
        /// </summary>
        ~OCSortTools_ShellSortOfInteger() => __OCCleanUp__();
        /// <summary>
        /// disposing is checked, but both branches do the same cleanup.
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
        /// Dispose(true) comes before GC.SuppressFinalize, so a throw in cleanup leaves the
        /// finalizer armed.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
