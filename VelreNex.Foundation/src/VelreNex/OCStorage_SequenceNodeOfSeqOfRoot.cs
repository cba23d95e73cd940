/*
 * Wraps a native handle in a managed object derived from OCTCollection_SeqNode. Each pointer
 * constructor allocates an 8-byte block, copies the first 64-bit value at the caller's handle into
 * it, passes the block to NativeModule.BeginScope, and stores it as NativeHandle along with an
 * ownership flag. The OCDummy constructor stores zero. GetHandle returns the stored pointer as
 * Handle_Storage_SequenceNodeOfSeqOfRoot*.
 */
namespace VelreNex {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Purpose:     Definition of that class describes nodes for which are created <br></br>
    ///             TCollection_Sequence class
    /// </summary>
    public class OCStorage_SequenceNodeOfSeqOfRoot : OCTCollection_SeqNode {
        
        /// <summary>
        /// Owning form: _isOwner is set to true once the handle value has been copied.
        /// </summary>
        public unsafe OCStorage_SequenceNodeOfSeqOfRoot(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                // The 8-byte request matches the one long that is copied into the block.
                Handle_Storage_SequenceNodeOfSeqOfRoot* __handle1 = ((Handle_Storage_SequenceNodeOfSeqOfRoot*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_SequenceNodeOfSeqOfRoot* __tmp1;
                try {
                    // The copy reads through handle, so handle must be non-null and point to at
                    // least 8 bytes. A null allocation skips the copy and yields a null
                    // NativeHandle.
                    if ((__handle1 != null)) {
                        *((long*)(__handle1)) = *((long*)(((long*)(handle))));
                        // The new block, not the caller's pointer, is passed here and later
                        // stored, so the wrapper holds its own copy of the value.
                        NativeModule.BeginScope(((Handle_Standard_Transient*)(__handle1)));
                        __tmp1 = __handle1;
                    }
                    else {
                        __tmp1 = null;
                    }
                }
                catch {
                    // On an exception from the copy or BeginScope, the block is handed with
                    // OperatorDelete to ___CxxCallUnwindDelDtor before rethrowing.
                    NativeModule.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&NativeModule.OperatorDelete)), ((void*)(__handle1)));
                    throw;
                }
                // NativeHandle is set only after BeginScope returned normally.
                base.NativeHandle = ((void*)(__tmp1));
                base._isOwner = true;
            }
            catch {
                // Any failure runs base.Dispose(disposing: true) on the partly built object and
                // rethrows.
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Identical steps, with the ownership flag chosen by the caller.
        /// </summary>
        public unsafe OCStorage_SequenceNodeOfSeqOfRoot(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                Handle_Storage_SequenceNodeOfSeqOfRoot* __handle1 = ((Handle_Storage_SequenceNodeOfSeqOfRoot*)(NativeModule.OperatorNew(((ulong)(8)))));
                Handle_Storage_SequenceNodeOfSeqOfRoot* __tmp1;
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
        /// Builds an empty wrapper whose handle is zero; _isOwner is not assigned here.
        /// </summary>
        public unsafe OCStorage_SequenceNodeOfSeqOfRoot(OCDummy dummy) : 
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
        /// Reinterprets NativeHandle as the typed handle with no check, so it can be null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Storage_SequenceNodeOfSeqOfRoot* GetHandle() {
            Handle_Storage_SequenceNodeOfSeqOfRoot* __retVal = ((Handle_Storage_SequenceNodeOfSeqOfRoot*)(base.NativeHandle));
            return __retVal;
        }
    }
}
