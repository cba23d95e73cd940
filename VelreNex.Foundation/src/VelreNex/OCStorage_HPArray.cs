/*
 * Wraps a native handle in a managed object derived from OCMMgt_TShared. Each pointer constructor
 * allocates an 8-byte block, copies the first 64-bit value at the supplied handle into it, passes
 * the block to NativeModule.BeginScope, and stores it as NativeHandle together with an ownership
 * flag. Construction from an OCDummy stores zero instead. GetHandle exposes the stored pointer as
 * Handle_Storage_HPArray*.
 */
namespace VelreNex {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Description : <br></br>
    ///					A HArray1 to store dynamique array of pointers
    /// </summary>
    /// <remarks>
    /// Defined methods are those from<br></br>
    ///											HandledTShared.
    /// </remarks>
    public class OCStorage_HPArray : OCMMgt_TShared {
        
        /// <summary>
        /// Owning constructor that sets _isOwner to true after taking a copy of the handle value.
        /// </summary>
        public unsafe OCStorage_HPArray(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // The size of 8 is one long, exactly what the following copy writes.
                Handle_Storage_HPArray* __handle1 = ((Handle_Storage_HPArray*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_HPArray* __tmp1;
                try {
                    // A successful allocation leads to an 8-byte read through handle, so handle
                    // must be valid and non-null. A failed allocation leaves the stored handle
                    // null.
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
                    // On an exception after allocation, the block and OperatorDelete are handed to
                    // ___CxxCallUnwindDelDtor and the exception is rethrown.
                    NativeModule.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&NativeModule.OperatorDelete)), ((void*)(__handle1)));
                    throw;
                }
                // The stored pointer is the new block, never the caller's handle itself.
                base.NativeHandle = ((void*)(__tmp1));
                base._isOwner = true;
            }
            catch {
                // Any failure runs base.Dispose(disposing: true) and rethrows.
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Matches the owning constructor, except that _isOwner is taken from the argument.
        /// </summary>
        public unsafe OCStorage_HPArray(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Storage_HPArray* __handle1 = ((Handle_Storage_HPArray*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_HPArray* __tmp1;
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
        /// Empty wrapper: NativeHandle is zero and _isOwner is not assigned here.
        /// </summary>
        public unsafe OCStorage_HPArray(OCDummy dummy) : 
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
        /// Reinterprets NativeHandle as the typed handle with no check, so the result can be null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Storage_HPArray* GetHandle() {
            Handle_Storage_HPArray* __retVal = ((Handle_Storage_HPArray*)(base.NativeHandle));
            return __retVal;
        }
    }
}
