/*
 * Wraps an unmanaged CALL_DEF_VIEWCONTEXT pointer in a disposable managed object that carries no
 * operations of its own beyond returning the pointer. Each constructor records the pointer and
 * whether this wrapper claims ownership of it. Dispose and the non-disposing path both end in the
 * same __OCCleanUp__ call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex {
    public partial class OCCALL_DEF_VIEWCONTEXT: IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Ownership flag. The single-pointer constructor sets it to true, the two-argument one
        /// takes the caller's value, and the OCDummy constructor leaves it at the language default
        /// of false.
        /// </summary>
        protected bool _isOwner;
        public unsafe OCCALL_DEF_VIEWCONTEXT(void* handle) {
            NativeHandle=handle;
            _isOwner=true;
        }
        public unsafe OCCALL_DEF_VIEWCONTEXT(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            NativeHandle=handle;
            _isOwner=isOwner;
        }
        /// <summary>
        /// Builds an empty wrapper: the handle is null, so GetHandle returns null until
        /// NativeHandle is assigned.
        /// </summary>
        public unsafe OCCALL_DEF_VIEWCONTEXT(OCDummy dummy) {
            NativeHandle=null;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::CALL_DEF_VIEWCONTEXT* GetHandle() {
            global::CALL_DEF_VIEWCONTEXT* handle;
            handle = (global::CALL_DEF_VIEWCONTEXT*)NativeHandle;
            return handle;
        }
        private void OnFinalize() {
            __OCCleanUp__();
        }
        private void OnDispose() {
            __OCCleanUp__();
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                OnDispose();
            } else {
                OnFinalize();
            }
        }
        /// <summary>
        /// Runs the disposing path and then suppresses finalization, so the cleanup is not run a
        /// second time from the finalizer path.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
