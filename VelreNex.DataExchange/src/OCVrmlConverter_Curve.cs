namespace VelreNex {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    public partial class OCVrmlConverter_Curve : System.IDisposable {
        
        /// <summary>
        /// Raw native pointer, hidden from editor completion. It is stored exactly as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
#if VELRENEX_REPEAT // repeat of OCVrmlConverter_Curve._isOwner; the built copy is in Handles.cs
        protected bool _isOwner;
#endif
        
        /// <summary>
        /// Takes ownership without copying, so the native object must stay alive while this wrapper
        /// is in use.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCVrmlConverter_Curve..ctor; the built copy is in Handles.cs
        public unsafe OCVrmlConverter_Curve(void* handle) {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
#endif
        
        public unsafe OCVrmlConverter_Curve(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Leaves NativeHandle null and _isOwner at its default of false.
        /// </summary>
        public unsafe OCVrmlConverter_Curve(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe VrmlConverter_Curve* GetHandle() {
            VrmlConverter_Curve* result = ((VrmlConverter_Curve*)(this.NativeHandle));
            return result;
        }
        
        private void DestroyNative() {
            __OCCleanUp__();
        }
        
        private void FinalizeNative() {
            __OCCleanUp__();
        }
        
        /// <summary>
        /// Each branch calls __OCCleanUp__, so explicit disposal and finalization take one path.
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
            // Prevents a repeated cleanup from the finalizer.
            System.GC.SuppressFinalize(this);
        }
    }
}
