/*
 * Wraps a native handle in a managed object derived from OCMMgt_TShared. The pointer constructors
 * copy one 64-bit value from the given handle into a newly allocated 8-byte block, register that
 * block through NativeModule.BeginScope, and keep it as NativeHandle with an ownership flag. The
 * OCDummy constructor sets the handle to zero. GetHandle hands the stored pointer back as
 * Handle_Storage_HArrayOfSchema*.
 */
namespace VelreNex {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Description: <br></br>
    ///					A  HArray1 to store the sequence of handles to links<br></br>
    ///					between Storage_Schema objects and entity types.
    /// </summary>
    /// <remarks>
    /// Defined methods are those from<br></br>
    ///											HandledTShared.
    /// </remarks>
    public class OCStorage_HArrayOfSchema : OCMMgt_TShared {
        
        /// <summary>
        /// Creates an owning wrapper around a copy of the value at handle, with _isOwner set to
        /// true.
        /// </summary>
        public unsafe OCStorage_HArrayOfSchema(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // Eight bytes are requested because exactly one long, the handle value, is written
                // into the block.
                Handle_Storage_HArrayOfSchema* __handle1 = ((Handle_Storage_HArrayOfSchema*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_HArrayOfSchema* __tmp1;
                try {
                    // The copy reads 8 bytes through handle, so a null or short handle is not
                    // accepted. A null block from OperatorNew skips the copy and leaves
                    // NativeHandle null.
                    if ((__handle1 != null)) {
                        *((long*)(__handle1)) = *((long*)(((long*)(handle))));
                        // The freshly filled block is what is passed on and stored, so later
                        // changes at the caller's address do not reach the wrapper.
                        NativeModule.BeginScope(((Handle_Standard_Transient*)(__handle1)));
                        __tmp1 = __handle1;
                    }
                    else {
                        __tmp1 = null;
                    }
                }
                catch {
                    // If copying or BeginScope throws, the block is passed with OperatorDelete to
                    // ___CxxCallUnwindDelDtor, then the exception continues.
                    NativeModule.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&NativeModule.OperatorDelete)), ((void*)(__handle1)));
                    throw;
                }
                base.NativeHandle = ((void*)(__tmp1));
                base._isOwner = true;
            }
            catch {
                // Failures anywhere in construction run base.Dispose(disposing: true) before the
                // exception leaves the constructor.
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Same sequence as above, with the ownership flag supplied by the caller.
        /// </summary>
        public unsafe OCStorage_HArrayOfSchema(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Storage_HArrayOfSchema* __handle1 = ((Handle_Storage_HArrayOfSchema*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_HArrayOfSchema* __tmp1;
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
        /// Produces a wrapper with a zero handle, leaving _isOwner untouched.
        /// </summary>
        public unsafe OCStorage_HArrayOfSchema(OCDummy dummy) : 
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
        /// Returns NativeHandle reinterpreted as the typed handle, with no null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Storage_HArrayOfSchema* GetHandle() {
            Handle_Storage_HArrayOfSchema* __retVal = ((Handle_Storage_HArrayOfSchema*)(base.NativeHandle));
            return __retVal;
        }
    }
}
