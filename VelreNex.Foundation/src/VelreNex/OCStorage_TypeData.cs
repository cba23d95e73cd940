/*
 * Wraps a native handle in a managed object derived from OCMMgt_TShared. The pointer constructors
 * allocate an 8-byte block, copy into it the 64-bit value at the given handle, pass the block to
 * NativeModule.BeginScope, and store it as NativeHandle with an ownership flag. The OCDummy
 * constructor stores zero. GetHandle reads the pointer back as Handle_Storage_TypeData*.
 */
namespace VelreNex {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class which defines  a  data structure  to store a shape type <br></br>
    ///					sequence.
    /// </summary>
    /// <remarks>
    /// Defined methods are those from<br></br>
    ///											HandledTShared.
    /// </remarks>
    public class OCStorage_TypeData : OCMMgt_TShared {
        
        /// <summary>
        /// Owning constructor: after the copy, _isOwner is set to true.
        /// </summary>
        public unsafe OCStorage_TypeData(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // Eight bytes are allocated, the size of the single long written next.
                Handle_Storage_TypeData* __handle1 = ((Handle_Storage_TypeData*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_TypeData* __tmp1;
                try {
                    // A successful allocation leads to a read of one long through handle, which
                    // must therefore be valid and non-null. A null block leaves NativeHandle null.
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
                    // If the copy or BeginScope throws, the block and OperatorDelete are passed to
                    // ___CxxCallUnwindDelDtor and the exception is rethrown.
                    NativeModule.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&NativeModule.OperatorDelete)), ((void*)(__handle1)));
                    throw;
                }
                // The wrapper stores its own block rather than the caller's handle.
                base.NativeHandle = ((void*)(__tmp1));
                base._isOwner = true;
            }
            catch {
                // Construction failures dispose the partial object through the base class before
                // the exception propagates.
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Same as the owning constructor, except that _isOwner takes the caller's value.
        /// </summary>
        public unsafe OCStorage_TypeData(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Storage_TypeData* __handle1 = ((Handle_Storage_TypeData*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_TypeData* __tmp1;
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
        /// Leaves the wrapper empty with a zero handle and no ownership flag set here.
        /// </summary>
        public unsafe OCStorage_TypeData(OCDummy dummy) : 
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
        /// Casts the stored pointer without checking it, so empty or failed wrappers return null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Storage_TypeData* GetHandle() {
            Handle_Storage_TypeData* __retVal = ((Handle_Storage_TypeData*)(base.NativeHandle));
            return __retVal;
        }
    }
}
