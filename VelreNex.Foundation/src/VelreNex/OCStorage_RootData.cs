/*
 * Wraps a native handle in a managed object derived from OCMMgt_TShared. The pointer constructors
 * allocate an 8-byte block, copy the first 64-bit value at the supplied handle into it, pass it to
 * NativeModule.BeginScope, and keep it as NativeHandle with an ownership flag. The OCDummy
 * constructor stores zero. GetHandle hands the pointer back as Handle_Storage_RootData*.
 */
namespace VelreNex {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Description: <br></br>
    ///					Class which defines  a  data  structure to  store a shape <br></br>
    ///					Root sequence.
    /// </summary>
    /// <remarks>
    /// Defined methods are those from<br></br>
    ///											HandledTShared.
    /// </remarks>
    public class OCStorage_RootData : OCMMgt_TShared {
        
        /// <summary>
        /// Owning constructor: the copied handle block is recorded with _isOwner set to true.
        /// </summary>
        public unsafe OCStorage_RootData(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // Eight bytes are requested, the size of the single long copied in next.
                Handle_Storage_RootData* __handle1 = ((Handle_Storage_RootData*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_RootData* __tmp1;
                try {
                    // handle is dereferenced for one long, so it must be non-null and point to at
                    // least 8 bytes. If OperatorNew gave null, NativeHandle stays null.
                    if ((__handle1 != null)) {
                        *((long*)(__handle1)) = *((long*)(((long*)(handle))));
                        NativeModule.BeginScope(((Handle_Standard_Transient*)(__handle1)));
                        __tmp1 = __handle1;
                    }
                    else {
                        __tmp1 = null;
                    }
                }
                catch {
                    // If copying or BeginScope throws, the block and OperatorDelete go to
                    // ___CxxCallUnwindDelDtor and the exception is rethrown.
                    NativeModule.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&NativeModule.OperatorDelete)), ((void*)(__handle1)));
                    throw;
                }
                // The stored pointer is the new block, so the wrapper does not depend on the
                // caller's memory afterwards.
                base.NativeHandle = ((void*)(__tmp1));
                base._isOwner = true;
            }
            catch {
                // Any failure disposes the partial object through base.Dispose(disposing: true)
                // before rethrowing.
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Same sequence as the owning constructor, with _isOwner supplied by the caller.
        /// </summary>
        public unsafe OCStorage_RootData(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Storage_RootData* __handle1 = ((Handle_Storage_RootData*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_RootData* __tmp1;
                try {
                    if ((__handle1 != null)) {
                        *((long*)(__handle1)) = *((long*)(((long*)(handle))));
                        NativeModule.BeginScope(((Handle_Standard_Transient*)(__handle1)));
                        __tmp1 = __handle1;
                    }
                    else {
                        __tmp1 = null;
                    }
                }
                catch {
                    NativeModule.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&NativeModule.OperatorDelete)), ((void*)(__handle1)));
                    throw;
                }
                base.NativeHandle = ((void*)(__tmp1));
                base._isOwner = isOwner;
            }
            catch {
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Builds an empty wrapper with a zero handle and leaves _isOwner unassigned.
        /// </summary>
        public unsafe OCStorage_RootData(OCDummy dummy) : 
                base(dummy) {
            try {
                base.NativeHandle = ((void*)(0));
            }
            catch {
                base.Dispose(disposing: true);
                throw;
            }
        }

        /// <summary>
        /// Casts NativeHandle without a check, so empty or failed wrappers return null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Storage_RootData* GetHandle() {
            Handle_Storage_RootData* __retVal = ((Handle_Storage_RootData*)(base.NativeHandle));
            return __retVal;
        }
    }
}
