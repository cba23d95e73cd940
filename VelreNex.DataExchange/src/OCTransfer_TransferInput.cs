namespace VelreNex {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    public partial class OCTransfer_TransferInput : System.IDisposable {
        
        /// <summary>
        /// Raw native pointer, hidden from editor completion. It is stored as given and never
        /// copied.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
#if VELRENEX_REPEAT // repeat of OCTransfer_TransferInput._isOwner; the built copy is in Handles.cs
        protected bool _isOwner;
#endif
        
        /// <summary>
        /// Takes ownership without copying, so the native object must stay valid while this wrapper
        /// is in use.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCTransfer_TransferInput..ctor; the built copy is in Handles.cs
        public unsafe OCTransfer_TransferInput(void* handle) {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
#endif
        
        public unsafe OCTransfer_TransferInput(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Leaves NativeHandle null and _isOwner at its default of false.
        /// </summary>
        public unsafe OCTransfer_TransferInput(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Transfer_TransferInput* GetHandle() {
            Transfer_TransferInput* result = ((Transfer_TransferInput*)(this.NativeHandle));
            return result;
        }
        
        private void DestroyNative() {
            __OCCleanUp__();
        }
        
        private void FinalizeNative() {
            __OCCleanUp__();
        }
        
        /// <summary>
        /// Both branches run __OCCleanUp__, so explicit disposal and finalization follow the same
        /// path. The attribute keeps corrupted-state exceptions such as access violations
        /// deliverable to this method.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if ((disposing == true)) {
                __OCCleanUp__();
            }
            else {
                __OCCleanUp__();
            }
        }
        
        public void Dispose() {
            this.Dispose(true);
            // Prevents a later finalizer from running __OCCleanUp__ a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
