/*
 * Wraps a native Handle_Transfer_TransientListBinder by copying the caller's handle into a freshly
 * allocated 8-byte block owned by the wrapper. Each pointer constructor copies one long from
 * handle, registers the copy with HandleBeginScope and stores it in NativeHandle. The caller's
 * handle word itself is never stored. On failure the block is freed, base.Dispose(true) runs and
 * the exception is rethrown. GetHandle returns the stored block, or null after the OCDummy
 * constructor.
 */
namespace VelreNex {
    using System.Runtime.InteropServices;
    
    
    public class OCTransfer_TransientListBinder : OCTransfer_Binder {
        
        public unsafe OCTransfer_TransientListBinder(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // 8UL matches the single long copied from handle on the next step.
                Handle_Transfer_TransientListBinder* copy = ((Handle_Transfer_TransientListBinder*)(NativeModule.OperatorNew(8UL)));
                try {
                    // A null allocation skips the copy, so NativeHandle is set to null rather than
                    // to a partly filled block.
                    if ((copy != null)) {
                        *((long*)(copy)) = *((long*)(handle));
                        NativeModule.HandleBeginScope(((Handle_Standard_Transient*)(copy)));
                    }
                }
                catch {
                    // Releases the block if copying or HandleBeginScope fails, before the outer
                    // catch disposes the base.
                    NativeModule.OperatorDelete(((void*)(copy)));
                    throw;
                }
                this.NativeHandle = copy;
                this._isOwner = true;
                return;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        public unsafe OCTransfer_TransientListBinder(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Transfer_TransientListBinder* copy = ((Handle_Transfer_TransientListBinder*)(NativeModule.OperatorNew(8UL)));
                try {
                    if ((copy != null)) {
                        *((long*)(copy)) = *((long*)(handle));
                        NativeModule.HandleBeginScope(((Handle_Standard_Transient*)(copy)));
                    }
                }
                catch {
                    NativeModule.OperatorDelete(((void*)(copy)));
                    throw;
                }
                this.NativeHandle = copy;
                // Only the ownership flag differs from the constructor above.
                this._isOwner = isOwner;
                return;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        public unsafe OCTransfer_TransientListBinder(OCDummy dummy) : 
                base(dummy) {
            try {
                this.NativeHandle = null;
                return;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_Transfer_TransientListBinder* GetHandle() {
            Handle_Transfer_TransientListBinder* result = ((Handle_Transfer_TransientListBinder*)(this.NativeHandle));
            return result;
        }
    }
}
