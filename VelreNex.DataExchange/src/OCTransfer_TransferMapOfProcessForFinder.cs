/*
 * Wraps a native Transfer_TransferMapOfProcessForFinder pointer under the OCTCollection_BasicMap
 * base. Unlike the handle-based wrappers, the pointer constructors store the given pointer as is,
 * with no copy. The native object must therefore stay valid while the wrapper uses it. If setting
 * the fields throws, base.Dispose(true) runs before the exception propagates.
 */
namespace VelreNex {
    using System.Runtime.InteropServices;
    
    
    public class OCTransfer_TransferMapOfProcessForFinder : OCTCollection_BasicMap {
        
        public unsafe OCTransfer_TransferMapOfProcessForFinder(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                this.NativeHandle = handle;
                // Ownership defaults to true when no flag is passed.
                this._isOwner = true;
                return;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        public unsafe OCTransfer_TransferMapOfProcessForFinder(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : 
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
        
        public unsafe OCTransfer_TransferMapOfProcessForFinder(OCDummy dummy) : 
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
        /// Returns NativeHandle cast to the map type; it is null after the OCDummy constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Transfer_TransferMapOfProcessForFinder* GetHandle() {
            Transfer_TransferMapOfProcessForFinder* result = ((Transfer_TransferMapOfProcessForFinder*)(this.NativeHandle));
            return result;
        }
    }
}
