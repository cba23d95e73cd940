/*
 * Wraps a native handle in a managed object derived from OCMMgt_TShared. The pointer constructors
 * allocate an 8-byte block, copy the 64-bit value at the caller's handle into it, hand it to
 * NativeModule.BeginScope, and store it as NativeHandle together with an ownership flag. The
 * OCDummy constructor stores zero instead. GetHandle returns the stored pointer as
 * Handle_Storage_InternalData*.
 */
namespace VelreNex {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class defining  a  data structure to  store all the internal <br></br>
    ///	data of a stored file.
    /// </summary>
    /// <remarks>
    /// Defined methods are those from<br></br>
    ///											HandledTShared.
    /// </remarks>
    public class OCStorage_InternalData : OCMMgt_TShared {
        
        /// <summary>
        /// Owning constructor: after the handle value is copied into a new block, _isOwner is set
        /// to true.
        /// </summary>
        public unsafe OCStorage_InternalData(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // The 8 bytes requested fit exactly the one long written into the block.
                Handle_Storage_InternalData* __handle1 = ((Handle_Storage_InternalData*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_InternalData* __tmp1;
                try {
                    // The value is read through handle only after a successful allocation, so
                    // handle must be non-null and hold at least 8 bytes. A null block leaves
                    // NativeHandle null.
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
                    // If the copy or BeginScope fails, the block is passed with OperatorDelete to
                    // ___CxxCallUnwindDelDtor and the exception is rethrown.
                    NativeModule.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&NativeModule.OperatorDelete)), ((void*)(__handle1)));
                    throw;
                }
                // The stored pointer is the wrapper's own block, independent of later changes at
                // the caller's address.
                base.NativeHandle = ((void*)(__tmp1));
                base._isOwner = true;
            }
            catch {
                // Failures during construction dispose the partial object through the base class,
                // then propagate.
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Same steps as the owning constructor, but the caller decides the value of _isOwner.
        /// </summary>
        public unsafe OCStorage_InternalData(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Storage_InternalData* __handle1 = ((Handle_Storage_InternalData*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_InternalData* __tmp1;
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
        /// Leaves the wrapper empty with a zero handle and an unassigned ownership flag.
        /// </summary>
        public unsafe OCStorage_InternalData(OCDummy dummy) : 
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
        /// Casts NativeHandle to the typed handle with no check, so it can return null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Storage_InternalData* GetHandle() {
            Handle_Storage_InternalData* __retVal = ((Handle_Storage_InternalData*)(base.NativeHandle));
            return __retVal;
        }
    }
}
