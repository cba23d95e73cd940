/*
 * Wraps a native Handle_VrmlConverter_LineAspect under the OCMMgt_TShared base, with each wrapper
 * holding a private 8-byte copy of the caller's handle. The pointer constructors allocate the
 * block and copy the handle's first long into it. They register the copy through HandleBeginScope
 * and only then store it in NativeHandle. Failures free the block, call base.Dispose(true) and
 * rethrow. The OCDummy constructor keeps NativeHandle null.
 */
namespace VelreNex {
    using System.Runtime.InteropServices;
    
    
    public class OCVrmlConverter_LineAspect : OCMMgt_TShared {
        
        /// <summary>
        /// handle must point to at least 8 readable bytes; ownership defaults to true.
        /// </summary>
        public unsafe OCVrmlConverter_LineAspect(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                Handle_VrmlConverter_LineAspect* copy = ((Handle_VrmlConverter_LineAspect*)(NativeModule.OperatorNew(8UL)));
                try {
                    // A null block from OperatorNew means no copy and a null NativeHandle.
                    if ((copy != null)) {
                        *((long*)(copy)) = *((long*)(handle));
                        NativeModule.HandleBeginScope(((Handle_Standard_Transient*)(copy)));
                    }
                }
                catch {
                    // Releases the block when copying or HandleBeginScope fails, before the base
                    // is disposed.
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
        
        public unsafe OCVrmlConverter_LineAspect(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_VrmlConverter_LineAspect* copy = ((Handle_VrmlConverter_LineAspect*)(NativeModule.OperatorNew(8UL)));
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
                // Differs from the constructor above only in taking the ownership flag from the
                // caller.
                this._isOwner = isOwner;
                return;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        public unsafe OCVrmlConverter_LineAspect(OCDummy dummy) : 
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
        public unsafe Handle_VrmlConverter_LineAspect* GetHandle() {
            Handle_VrmlConverter_LineAspect* result = ((Handle_VrmlConverter_LineAspect*)(this.NativeHandle));
            return result;
        }
    }
}
