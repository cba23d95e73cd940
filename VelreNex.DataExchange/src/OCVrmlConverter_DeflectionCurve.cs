namespace VelreNex {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    public partial class OCVrmlConverter_DeflectionCurve : System.IDisposable {
        
        /// <summary>
        /// Raw native pointer, hidden from editor completion. It is kept as passed in, with no
        /// copy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
#if VELRENEX_REPEAT // repeat of OCVrmlConverter_DeflectionCurve._isOwner; the built copy is in Handles.cs
        protected bool _isOwner;
#endif
        
        /// <summary>
        /// Takes ownership of the pointer as given. The native object must remain valid throughout
        /// this wrapper's use.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCVrmlConverter_DeflectionCurve..ctor; the built copy is in Handles.cs
        public unsafe OCVrmlConverter_DeflectionCurve(void* handle) {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
#endif
        
        public unsafe OCVrmlConverter_DeflectionCurve(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Leaves NativeHandle null and _isOwner at its default of false.
        /// </summary>
        public unsafe OCVrmlConverter_DeflectionCurve(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe VrmlConverter_DeflectionCurve* GetHandle() {
            VrmlConverter_DeflectionCurve* result = ((VrmlConverter_DeflectionCurve*)(this.NativeHandle));
            return result;
        }
        
        private void DestroyNative() {
            __OCCleanUp__();
        }
        
        private void FinalizeNative() {
            __OCCleanUp__();
        }
        
        /// <summary>
        /// Both branches call __OCCleanUp__, so disposal and finalization share the same cleanup.
        /// The attribute lets corrupted-state exceptions such as access violations reach this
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
            // Stops the finalizer from running __OCCleanUp__ a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
