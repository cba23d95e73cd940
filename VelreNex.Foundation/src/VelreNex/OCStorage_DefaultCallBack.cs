/*
 * Wraps a native handle in a managed object derived from OCStorage_CallBack. The two pointer
 * constructors allocate a fresh 8-byte block with NativeModule.OperatorNew, copy into it the first
 * 64-bit value found at the given handle, pass the block to NativeModule.BeginScope, and store it
 * as the base NativeHandle along with an ownership flag. The OCDummy constructor leaves the handle
 * at zero instead. GetHandle reads the stored pointer back as a typed pointer.
 */
namespace VelreNex {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Default class for the aSchema CallBack, implementing methods <br></br>
    ///					to read and write attributes in an internal format. May be used both<br></br>
    ///					with 'event' mode and 'transaction' mode.
    /// </summary>
    public class OCStorage_DefaultCallBack : OCStorage_CallBack {
        
        /// <summary>
        /// Builds an owning wrapper: _isOwner is set to true, so the copied handle is treated as
        /// belonging to this object.
        /// </summary>
        public unsafe OCStorage_DefaultCallBack(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // Eight bytes is the size of the single long copied in below, so the block holds
                // exactly one handle value.
                Handle_Storage_DefaultCallBack* __handle1 = ((Handle_Storage_DefaultCallBack*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_DefaultCallBack* __tmp1;
                try {
                    // The copy runs only when the allocation succeeded, so handle must point to at
                    // least 8 readable bytes. A null block skips the copy and leaves NativeHandle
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
                    // If the copy or BeginScope throws, the block and a pointer to OperatorDelete
                    // are handed to ___CxxCallUnwindDelDtor before the exception is rethrown.
                    NativeModule.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&NativeModule.OperatorDelete)), ((void*)(__handle1)));
                    throw;
                }
                base.NativeHandle = ((void*)(__tmp1));
                base._isOwner = true;
            }
            catch {
                // A failure anywhere in the constructor runs base.Dispose(disposing: true) on the
                // partly built object and then rethrows to the caller.
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Follows the same steps as the single-argument constructor, but the caller chooses the
        /// value stored in _isOwner.
        /// </summary>
        public unsafe OCStorage_DefaultCallBack(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Storage_DefaultCallBack* __handle1 = ((Handle_Storage_DefaultCallBack*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_DefaultCallBack* __tmp1;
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
        /// Builds an empty wrapper whose NativeHandle is zero; _isOwner is not touched here.
        /// </summary>
        public unsafe OCStorage_DefaultCallBack(OCDummy dummy) : 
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
        /// Returns the stored pointer cast to the typed handle without any check. It is null for a
        /// wrapper built from OCDummy or after a failed allocation. EditorBrowsable hides it from
        /// editor completion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Storage_DefaultCallBack* GetHandle() {
            Handle_Storage_DefaultCallBack* __retVal = ((Handle_Storage_DefaultCallBack*)(base.NativeHandle));
            return __retVal;
        }
    }
}
