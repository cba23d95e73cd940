/*
 * Wraps a native handle in a managed object derived from OCTCollection_MapNode. Both pointer
 * constructors allocate an 8-byte block through NativeModule.OperatorNew, copy the first 64-bit
 * value at the supplied handle into it, pass the block to NativeModule.BeginScope, and store it as
 * the base NativeHandle with an ownership flag. The OCDummy constructor bypasses all of this and
 * stores zero. GetHandle returns the stored pointer as Handle_Storage_IndexedDataMapNodeOfPType*,
 * so callers see either the copied block or null.
 */
namespace VelreNex {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Description:<br></br>
    ///	A class used for storing Keys stored in a IndexedDataMap <br></br>
    ///	during a file read and preserving the correspondances <br></br>
    ///	between physical indexes and keys. <br></br>
    ///	Physical Indexes denote the rank of a key-item pair <br></br>
    ///	in a file.
    /// </summary>
    /// <remarks>
    /// Defined methods are those from MapNode.
    /// </remarks>
    public class OCStorage_IndexedDataMapNodeOfPType : OCTCollection_MapNode {
        
        /// <summary>
        /// Owning form of the constructor: the copied handle block is recorded with _isOwner set to
        /// true.
        /// </summary>
        public unsafe OCStorage_IndexedDataMapNodeOfPType(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // Eight bytes are requested because exactly one long, the handle value, is copied
                // into the block.
                Handle_Storage_IndexedDataMapNodeOfPType* __handle1 = ((Handle_Storage_IndexedDataMapNodeOfPType*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_IndexedDataMapNodeOfPType* __tmp1;
                try {
                    // The copy reads through handle, so handle must not be null and must point to
                    // at least 8 readable bytes. When OperatorNew returns null, the copy is
                    // skipped and NativeHandle becomes null.
                    if ((__handle1 != null)) {
                        *((long*)(__handle1)) = *((long*)(((long*)(handle))));
                        // The new block, rather than the caller's pointer, goes to BeginScope and
                        // becomes NativeHandle, so the wrapper holds its own copy of the value.
                        NativeModule.BeginScope(((Handle_Standard_Transient*)(__handle1)));
                        __tmp1 = __handle1;
                    }
                    else {
                        __tmp1 = null;
                    }
                }
                catch {
                    // An exception from the copy or BeginScope sends the block and OperatorDelete
                    // to ___CxxCallUnwindDelDtor, then rethrows.
                    NativeModule.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&NativeModule.OperatorDelete)), ((void*)(__handle1)));
                    throw;
                }
                // NativeHandle is assigned only after BeginScope has returned, so a throwing
                // BeginScope never leaves a stored handle behind.
                base.NativeHandle = ((void*)(__tmp1));
                base._isOwner = true;
            }
            catch {
                // Any failure calls base.Dispose(disposing: true) on the partly built object
                // before rethrowing.
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Repeats the owning constructor's steps, with _isOwner set from the argument.
        /// </summary>
        public unsafe OCStorage_IndexedDataMapNodeOfPType(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Storage_IndexedDataMapNodeOfPType* __handle1 = ((Handle_Storage_IndexedDataMapNodeOfPType*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_IndexedDataMapNodeOfPType* __tmp1;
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
        /// Builds an empty wrapper with a zero NativeHandle; _isOwner is not set here.
        /// </summary>
        public unsafe OCStorage_IndexedDataMapNodeOfPType(OCDummy dummy) : 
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
        /// Returns NativeHandle as the typed handle without checking it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Storage_IndexedDataMapNodeOfPType* GetHandle() {
            Handle_Storage_IndexedDataMapNodeOfPType* __retVal = ((Handle_Storage_IndexedDataMapNodeOfPType*)(base.NativeHandle));
            return __retVal;
        }
    }
}
