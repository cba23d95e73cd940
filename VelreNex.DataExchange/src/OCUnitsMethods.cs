namespace VelreNex {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    public partial class OCUnitsMethods : System.IDisposable {
        
        /// <summary>
        /// Raw native pointer, hidden from editor completion and stored without copying.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
#if VELRENEX_REPEAT // repeat of OCUnitsMethods._isOwner; the built copy is in Handles.cs
        protected bool _isOwner;
#endif
        
        /// <summary>
        /// Takes ownership of the pointer as is. The native object must stay valid for the
        /// wrapper's lifetime.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCUnitsMethods..ctor; the built copy is in Handles.cs
        public unsafe OCUnitsMethods(void* handle) {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
#endif
        
        public unsafe OCUnitsMethods(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Leaves NativeHandle null and _isOwner at its default of false.
        /// </summary>
        public unsafe OCUnitsMethods(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe UnitsMethods* GetHandle() {
            UnitsMethods* result = ((UnitsMethods*)(this.NativeHandle));
            return result;
        }
        
        private void DestroyNative() {
            __OCCleanUp__();
        }
        
        private void FinalizeNative() {
            __OCCleanUp__();
        }
        
        /// <summary>
        /// Either branch runs __OCCleanUp__, so disposal and finalization clean up identically. The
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
            // Stops the finalizer from cleaning up again.
            System.GC.SuppressFinalize(this);
        }
    }
}
