/*
 * Wraps a native handle in a managed object derived from OCMMgt_TShared. The pointer constructors
 * allocate an 8-byte block, copy the 64-bit value at the caller's handle into it, pass it to
 * NativeModule.BeginScope, and keep it as NativeHandle along with an ownership flag. The OCDummy
 * constructor stores a zero handle. GetHandle reads the pointer back as
 * Handle_Storage_HeaderData*.
 */
namespace VelreNex {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class which allows to store the header of the file which <br></br>
    ///	is accessed
    /// </summary>
    /// <remarks>
    /// Defined methods are those from<br></br>
    ///											HandledTShared.
    /// </remarks>
    public class OCStorage_HeaderData : OCMMgt_TShared {
        
        /// <summary>
        /// Builds a wrapper that owns its copy of the handle, since _isOwner is set to true.
        /// </summary>
        public unsafe OCStorage_HeaderData(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // OperatorNew is asked for 8 bytes, the size of the single long stored below.
                Handle_Storage_HeaderData* __handle1 = ((Handle_Storage_HeaderData*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_HeaderData* __tmp1;
                try {
                    // handle is read as a long here, so it must point to at least 8 valid bytes. A
                    // null block means no copy and a null NativeHandle.
                    if ((__handle1 != null)) {
                        *((long*)(__handle1)) = *((long*)(((long*)(handle))));
                        // BeginScope sees the new block, which is also what becomes NativeHandle.
                        NativeModule.BeginScope(((Handle_Standard_Transient*)(__handle1)));
                        __tmp1 = __handle1;
                    }
                    else {
                        __tmp1 = null;
                    }
                }
                catch {
                    // If the copy or BeginScope throws, the block goes to ___CxxCallUnwindDelDtor
                    // with OperatorDelete before the exception is rethrown.
                    NativeModule.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&NativeModule.OperatorDelete)), ((void*)(__handle1)));
                    throw;
                }
                // The wrapper keeps the new block rather than the caller's pointer.
                base.NativeHandle = ((void*)(__tmp1));
                base._isOwner = true;
            }
            catch {
                // Construction failures dispose the partial object through the base class and then
                // propagate.
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Same as the owning constructor, with _isOwner chosen by the caller.
        /// </summary>
        public unsafe OCStorage_HeaderData(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Storage_HeaderData* __handle1 = ((Handle_Storage_HeaderData*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_HeaderData* __tmp1;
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
        /// Leaves NativeHandle at zero and does not assign _isOwner.
        /// </summary>
        public unsafe OCStorage_HeaderData(OCDummy dummy) : 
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
        /// Casts the stored pointer without checking it, so empty wrappers return null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Storage_HeaderData* GetHandle() {
            Handle_Storage_HeaderData* __retVal = ((Handle_Storage_HeaderData*)(base.NativeHandle));
            return __retVal;
        }
    }
}
