/*
 * Wraps a native Handle_VrmlConverter_Drawer under the OCMMgt_TShared base by holding its own
 * 8-byte copy of the caller's handle. Each pointer constructor allocates the block and copies the
 * handle's first long into it. It then calls HandleBeginScope on the copy and sets NativeHandle
 * and _isOwner. A throw during copy or registration frees the block, and any throw runs
 * base.Dispose(true) before propagating. GetHandle returns NativeHandle, which is null after the
 * OCDummy constructor.
 */
namespace VelreNex {
    using System.Runtime.InteropServices;
    
    
    public class OCVrmlConverter_Drawer : OCMMgt_TShared {
        
        public unsafe OCVrmlConverter_Drawer(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // The 8 bytes hold exactly the one long read from handle below.
                Handle_VrmlConverter_Drawer* copy = ((Handle_VrmlConverter_Drawer*)(NativeModule.OperatorNew(8UL)));
                try {
                    // Skips the copy when allocation yields null, leaving NativeHandle null.
                    if ((copy != null)) {
                        *((long*)(copy)) = *((long*)(handle));
                        NativeModule.HandleBeginScope(((Handle_Standard_Transient*)(copy)));
                    }
                }
                catch {
                    // Undoes the allocation if the copy or HandleBeginScope throws.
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
        
        public unsafe OCVrmlConverter_Drawer(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_VrmlConverter_Drawer* copy = ((Handle_VrmlConverter_Drawer*)(NativeModule.OperatorNew(8UL)));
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
                // Same copying as the constructor above, with ownership set by the caller.
                this._isOwner = isOwner;
                return;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        public unsafe OCVrmlConverter_Drawer(OCDummy dummy) : 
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
        public unsafe Handle_VrmlConverter_Drawer* GetHandle() {
            Handle_VrmlConverter_Drawer* result = ((Handle_VrmlConverter_Drawer*)(this.NativeHandle));
            return result;
        }
    }
}
