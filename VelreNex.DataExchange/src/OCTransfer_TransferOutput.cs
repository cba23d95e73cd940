namespace VelreNex {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    public partial class OCTransfer_TransferOutput : System.IDisposable {
        
        /// <summary>
        /// Raw native pointer, hidden from editor completion. It is kept exactly as passed in.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
#if VELRENEX_REPEAT // repeat of OCTransfer_TransferOutput._isOwner; the built copy is in Handles.cs
        protected bool _isOwner;
#endif
        
        /// <summary>
        /// Takes ownership of the pointer without copying it, so the native object must stay alive
        /// while this wrapper is used.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCTransfer_TransferOutput..ctor; the built copy is in Handles.cs
        public unsafe OCTransfer_TransferOutput(void* handle) {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
#endif
        
        public unsafe OCTransfer_TransferOutput(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Leaves NativeHandle null and _isOwner at its default of false.
        /// </summary>
        public unsafe OCTransfer_TransferOutput(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Transfer_TransferOutput* GetHandle() {
            Transfer_TransferOutput* result = ((Transfer_TransferOutput*)(this.NativeHandle));
            return result;
        }
        
        private void DestroyNative() {
            __OCCleanUp__();
        }
        
        private void FinalizeNative() {
            __OCCleanUp__();
        }
        
        /// <summary>
        /// Both branches call __OCCleanUp__, so disposal and finalization share one path. The
        /// attribute lets corrupted-state exceptions such as access violations reach this method.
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
            // Keeps the finalizer from repeating the cleanup.
            System.GC.SuppressFinalize(this);
        }
    }
}
