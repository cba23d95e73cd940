/*
 * Wraps a native Transfer_TransferMapOfProcessForTransient pointer under the
 * OCTCollection_BasicMap base. The pointer constructors keep the caller's pointer itself rather
 * than a copy, so the native map must outlive every use of this wrapper. Any exception while the
 * fields are set triggers base.Dispose(true) and is then rethrown.
 */
namespace VelreNex {
    using System.Runtime.InteropServices;
    
    
    public class OCTransfer_TransferMapOfProcessForTransient : OCTCollection_BasicMap {
        
        public unsafe OCTransfer_TransferMapOfProcessForTransient(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                this.NativeHandle = handle;
                // With no flag given, the wrapper is marked as owner.
                this._isOwner = true;
                return;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        public unsafe OCTransfer_TransferMapOfProcessForTransient(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                return;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        public unsafe OCTransfer_TransferMapOfProcessForTransient(OCDummy dummy) : 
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
        
        /// <summary>
        /// Casts NativeHandle to the map type; after the OCDummy constructor the result is null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Transfer_TransferMapOfProcessForTransient* GetHandle() {
            Transfer_TransferMapOfProcessForTransient* result = ((Transfer_TransferMapOfProcessForTransient*)(this.NativeHandle));
            return result;
        }
    }
}
