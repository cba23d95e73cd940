/*
 * Wraps a native Handle_Vrml_Material under the OCMMgt_TShared base by keeping a separate 8-byte
 * handle block per wrapper. The pointer constructors copy the caller's first long into that block,
 * pass the block to HandleBeginScope and store it in NativeHandle. If any of these steps throws,
 * the block is freed and base.Dispose(true) runs before rethrowing. GetHandle returns that block,
 * or null after the OCDummy constructor.
 */
namespace VelreNex {
    using System.Runtime.InteropServices;
    
    
    public class OCVrml_Material : OCMMgt_TShared {
        
        public unsafe OCVrml_Material(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // Allocates room for exactly the one long copied from handle.
                Handle_Vrml_Material* copy = ((Handle_Vrml_Material*)(NativeModule.OperatorNew(8UL)));
                try {
                    // With a null allocation the copy is skipped and NativeHandle is stored as
                    // null.
                    if ((copy != null)) {
                        *((long*)(copy)) = *((long*)(handle));
                        NativeModule.HandleBeginScope(((Handle_Standard_Transient*)(copy)));
                    }
                }
                catch {
                    // Frees the block if the copy or HandleBeginScope throws.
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
        
        public unsafe OCVrml_Material(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Vrml_Material* copy = ((Handle_Vrml_Material*)(NativeModule.OperatorNew(8UL)));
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
                // Ownership here comes from the caller rather than defaulting to true.
                this._isOwner = isOwner;
                return;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        public unsafe OCVrml_Material(OCDummy dummy) : 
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
        public unsafe Handle_Vrml_Material* GetHandle() {
            Handle_Vrml_Material* result = ((Handle_Vrml_Material*)(this.NativeHandle));
            return result;
        }
    }
}
