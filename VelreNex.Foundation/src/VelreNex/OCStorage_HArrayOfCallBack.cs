/*
 * Wraps a native handle in a managed object derived from OCMMgt_TShared. Each pointer constructor
 * allocates its own 8-byte block, copies the first 64-bit value at the caller's handle into it,
 * passes the block to NativeModule.BeginScope, and records it as NativeHandle with an ownership
 * flag. An OCDummy instead yields a wrapper with a zero handle. GetHandle returns whatever pointer
 * was stored, typed as Handle_Storage_HArrayOfCallBack*.
 */
namespace VelreNex {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Description: <br></br>
    ///					A  HArray1 to store the sequence of handles to links<br></br>
    ///					between Storage_CallBack objects and entity types.
    /// </summary>
    /// <remarks>
    /// Defined methods are those from<br></br>
    ///											HandledTShared.
    /// </remarks>
    public class OCStorage_HArrayOfCallBack : OCMMgt_TShared {
        
        /// <summary>
        /// Owning form: after the handle value is copied, _isOwner is set to true.
        /// </summary>
        public unsafe OCStorage_HArrayOfCallBack(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // The requested size of 8 matches the one long written into the block two steps
                // below.
                Handle_Storage_HArrayOfCallBack* __handle1 = ((Handle_Storage_HArrayOfCallBack*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_HArrayOfCallBack* __tmp1;
                try {
                    // handle is dereferenced here, so it must not be null and must point to at
                    // least 8 bytes. When OperatorNew returned null, the copy is skipped and the
                    // stored handle ends up null.
                    if ((__handle1 != null)) {
                        *((long*)(__handle1)) = *((long*)(((long*)(handle))));
                        // BeginScope receives the new block, not the caller's pointer, so the
                        // wrapper keeps its own copy of the value even if the caller's storage
                        // changes later.
                        NativeModule.BeginScope(((Handle_Standard_Transient*)(__handle1)));
                        __tmp1 = __handle1;
                    }
                    else {
                        __tmp1 = null;
                    }
                }
                catch {
                    // On an exception during the copy or BeginScope, the block goes to
                    // ___CxxCallUnwindDelDtor together with OperatorDelete, and the exception is
                    // rethrown.
                    NativeModule.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&NativeModule.OperatorDelete)), ((void*)(__handle1)));
                    throw;
                }
                base.NativeHandle = ((void*)(__tmp1));
                base._isOwner = true;
            }
            catch {
                // Any failure disposes the partly built object through the base class before
                // rethrowing.
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Identical to the one-argument constructor except that _isOwner takes the caller's value.
        /// </summary>
        public unsafe OCStorage_HArrayOfCallBack(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Storage_HArrayOfCallBack* __handle1 = ((Handle_Storage_HArrayOfCallBack*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_HArrayOfCallBack* __tmp1;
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
        /// Leaves the wrapper empty with a zero NativeHandle; no ownership flag is set here.
        /// </summary>
        public unsafe OCStorage_HArrayOfCallBack(OCDummy dummy) : 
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
        /// Casts NativeHandle back without checking it, so callers get null for an empty or failed
        /// wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Storage_HArrayOfCallBack* GetHandle() {
            Handle_Storage_HArrayOfCallBack* __retVal = ((Handle_Storage_HArrayOfCallBack*)(base.NativeHandle));
            return __retVal;
        }
    }
}
