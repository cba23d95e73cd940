namespace VelreNex {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    public partial class OCVrmlAPI : System.IDisposable {
        
        /// <summary>
        /// Raw native pointer, hidden from editor completion. It is stored as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
#if VELRENEX_REPEAT // repeat of OCVrmlAPI._isOwner; the built copy is in Handles.cs
        protected bool _isOwner;
#endif
        
        /// <summary>
        /// Takes ownership without copying, so the native object must remain valid while this
        /// wrapper exists.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCVrmlAPI..ctor; the built copy is in Handles.cs
        public unsafe OCVrmlAPI(void* handle) {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
#endif
        
        public unsafe OCVrmlAPI(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Leaves NativeHandle null and _isOwner at its default of false.
        /// </summary>
        public unsafe OCVrmlAPI(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe VrmlAPI* GetHandle() {
            VrmlAPI* result = ((VrmlAPI*)(this.NativeHandle));
            return result;
        }
        
        private void DestroyNative() {
            __OCCleanUp__();
        }
        
        private void FinalizeNative() {
            __OCCleanUp__();
        }
        
        /// <summary>
        /// Both branches call __OCCleanUp__, so disposal and finalization share one cleanup path.
        /// The attribute allows corrupted-state exceptions such as access violations to reach this
        /// method.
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
            // Prevents a second cleanup from the finalizer.
            System.GC.SuppressFinalize(this);
        }
    }
}
