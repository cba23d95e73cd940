/*
 * Wraps a native Handle_Transfer_VoidBinder under the OCTransfer_Binder base, giving each wrapper
 * a private 8-byte copy of the caller's handle. The pointer constructors allocate the block, copy
 * the handle's first long into it and call HandleBeginScope on it. The block is stored in
 * NativeHandle only after those steps succeed. If any step throws, the block is freed and
 * base.Dispose(true) runs before rethrowing. The OCDummy constructor sets NativeHandle to null.
 */
namespace VelreNex {
    using System.Runtime.InteropServices;
    
    
    public class OCTransfer_VoidBinder : OCTransfer_Binder {
        
        public unsafe OCTransfer_VoidBinder(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // handle is dereferenced as a long, so it must point to at least 8 readable bytes.
                Handle_Transfer_VoidBinder* copy = ((Handle_Transfer_VoidBinder*)(NativeModule.OperatorNew(8UL)));
                try {
                    // When OperatorNew returns null, nothing is copied and NativeHandle becomes
                    // null.
                    if ((copy != null)) {
                        *((long*)(copy)) = *((long*)(handle));
                        NativeModule.HandleBeginScope(((Handle_Standard_Transient*)(copy)));
                    }
                }
                catch {
                    // Frees the new block when the copy or HandleBeginScope throws.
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
        
        public unsafe OCTransfer_VoidBinder(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Transfer_VoidBinder* copy = ((Handle_Transfer_VoidBinder*)(NativeModule.OperatorNew(8UL)));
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
                // Takes ownership from the caller instead of defaulting it to true.
                this._isOwner = isOwner;
                return;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        public unsafe OCTransfer_VoidBinder(OCDummy dummy) : 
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
        public unsafe Handle_Transfer_VoidBinder* GetHandle() {
            Handle_Transfer_VoidBinder* result = ((Handle_Transfer_VoidBinder*)(this.NativeHandle));
            return result;
        }
    }
}
