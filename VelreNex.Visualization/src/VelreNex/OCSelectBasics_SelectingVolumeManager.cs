/*
 * Wraps a native SelectBasics_SelectingVolumeManager pointer as an IDisposable and declares
 * NativeHandle and _isOwner itself. The constructors store the pointer as given, and both Dispose
 * paths end in __OCCleanUp__.
 */
namespace VelreNex {
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public unsafe partial class OCSelectBasics_SelectingVolumeManager : System.IDisposable {
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void* NativeHandle;

        /// <summary>
        /// Defaults to false, so the OCDummy constructor leaves the wrapper non-owning.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCSelectBasics_SelectingVolumeManager(void* handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Stores the pointer without copying it, taking ownership from the caller.
        /// </summary>
        public unsafe OCSelectBasics_SelectingVolumeManager(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCSelectBasics_SelectingVolumeManager(VelreNex.OCDummy dummy) {
            NativeHandle = null;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::SelectBasics_SelectingVolumeManager* GetHandle() {
            global::SelectBasics_SelectingVolumeManager* result = ((global::SelectBasics_SelectingVolumeManager*)NativeHandle);
            return result;
        }

        private void DisposeNative() {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptionsAttribute()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing) {
            if (disposing) {
              DisposeNative();
            }
            else {
              __OCCleanUp__();
            }
        }

        public void Dispose() {
            Dispose(true);
            // Runs only after Dispose(true) returns, so if cleanup throws, finalization is not
            // suppressed.
            GC.SuppressFinalize(this);
        }

    }
}
