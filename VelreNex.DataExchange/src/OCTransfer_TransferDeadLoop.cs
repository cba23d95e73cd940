/*
 * Wraps a native Handle_Transfer_TransferDeadLoop for managed code by giving each wrapper its own
 * 8-byte handle block. The two pointer constructors allocate that block and copy the caller's
 * 64-bit handle word into it. They pass the block to HandleBeginScope and only then store it in
 * NativeHandle. A failure frees the block, disposes the base and rethrows. The OCDummy constructor
 * leaves NativeHandle null, and GetHandle returns whatever NativeHandle holds.
 */
namespace VelreNex {
    using System.Runtime.InteropServices;
    
    
    public class OCTransfer_TransferDeadLoop : OCTransfer_TransferFailure {
        
        /// <summary>
        /// handle must point to at least 8 readable bytes, since its first long is read directly;
        /// ownership defaults to true.
        /// </summary>
        public unsafe OCTransfer_TransferDeadLoop(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Transfer_TransferDeadLoop* copy = ((Handle_Transfer_TransferDeadLoop*)(NativeModule.OperatorNew(8UL)));
                try {
                    // If OperatorNew returns null, the copy and HandleBeginScope are skipped and
                    // NativeHandle ends up null.
                    if ((copy != null)) {
                        *((long*)(copy)) = *((long*)(handle));
                        NativeModule.HandleBeginScope(((Handle_Standard_Transient*)(copy)));
                    }
                }
                catch {
                    // Frees the new block when the word copy or HandleBeginScope throws, so it is
                    // not left allocated by a failed construction.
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
        
        public unsafe OCTransfer_TransferDeadLoop(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Transfer_TransferDeadLoop* copy = ((Handle_Transfer_TransferDeadLoop*)(NativeModule.OperatorNew(8UL)));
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
                // Uses the same copy path as the constructor above; only the ownership flag comes
                // from the caller.
                this._isOwner = isOwner;
                return;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        public unsafe OCTransfer_TransferDeadLoop(OCDummy dummy) : 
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
        public unsafe Handle_Transfer_TransferDeadLoop* GetHandle() {
            Handle_Transfer_TransferDeadLoop* result = ((Handle_Transfer_TransferDeadLoop*)(this.NativeHandle));
            return result;
        }
    }
}
