namespace VelreNex {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    public partial class OCVrmlAPI_Writer : System.IDisposable {
        
        /// <summary>
        /// Raw native pointer, hidden from editor completion and never copied.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
#if VELRENEX_REPEAT // repeat of OCVrmlAPI_Writer._isOwner; the built copy is in Handles.cs
        protected bool _isOwner;
#endif
        
        /// <summary>
        /// Takes ownership of the pointer directly. The native object must stay valid for as long
        /// as this wrapper is used.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCVrmlAPI_Writer..ctor; the built copy is in Handles.cs
        public unsafe OCVrmlAPI_Writer(void* handle) {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
#endif
        
        public unsafe OCVrmlAPI_Writer(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Leaves NativeHandle null and _isOwner at its default of false.
        /// </summary>
        public unsafe OCVrmlAPI_Writer(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe VrmlAPI_Writer* GetHandle() {
            VrmlAPI_Writer* result = ((VrmlAPI_Writer*)(this.NativeHandle));
            return result;
        }
        
        private void DestroyNative() {
            __OCCleanUp__();
        }
        
        private void FinalizeNative() {
            __OCCleanUp__();
        }
        
        /// <summary>
        /// Both paths run __OCCleanUp__, so disposal and finalization behave the same. The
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
            // Keeps the finalizer from running cleanup again.
            System.GC.SuppressFinalize(this);
        }
    }
}
