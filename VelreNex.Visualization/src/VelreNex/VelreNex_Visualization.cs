/*
 * Wraps native selection objects in managed classes that each keep an unmanaged pointer in
 * NativeHandle and an ownership flag in _isOwner. The filter, builder and node wrappers allocate
 * an 8-byte block, copy the 8-byte value found at the caller's handle into it, and pass the block
 * to BeginHandleScope. The map, sequence, iterator and volume-manager wrappers store the caller's
 * pointer unchanged. Every derived-class constructor ends by setting a local flag, so its finally
 * block can tell a throw from a normal exit and release the half-built object through
 * base.Dispose(true). The three standalone partial classes declare their own fields and send both
 * finalization and Dispose through __OCCleanUp__.
 */
namespace VelreNex {
    /// <summary>
    /// NativeHandle here points to a block owned by this wrapper, not to the address the caller
    /// passed, so the wrapper does not depend on the caller's handle storage once construction
    /// returns.
    /// </summary>
    public class OCSelectMgr_AndFilter : VelreNex.OCSelectMgr_CompositionFilter {
        /// <summary>
        /// handle is read as the address of an 8-byte handle value. Example: if handle is address A
        /// holding value V, the constructor allocates block B, writes V into B and sets
        /// NativeHandle to B, so GetHandle later returns B with *B equal to V.
        /// </summary>
        public unsafe OCSelectMgr_AndFilter(void* handle) : base(default(VelreNex.OCDummy)) {
            // circuitBreaker1 becomes true only after every step below has completed; if any step
            // throws, the outer finally sees false and calls base.Dispose(true) before the
            // exception leaves the constructor.
            bool circuitBreaker1 = false;
            global::Handle_SelectMgr_AndFilter* ptrOut2;
            try {
                // The requested size must match the single Int64 write below; a smaller block
                // would be overrun by that copy.
                ptrOut2 = (global::Handle_SelectMgr_AndFilter *) global::Module1.OperatorNew(8);
                // This inner flag guards only the copy and BeginHandleScope, so the fresh block
                // has its own release path that runs before the outer cleanup.
                bool circuitBreaker3 = false;
                try {
                    // If the allocation yields null, the copy and BeginHandleScope are skipped;
                    // NativeHandle then ends up null while _isOwner is still set to true.
                    if (ptrOut2 != null) {
                        *((System.Int64 *) ptrOut2) = *((System.Int64 *) handle);
                        // BeginHandleScope sees the block as a Handle_Standard_Transient pointer,
                        // and it runs after the copy so it receives the copied value rather than
                        // the block's uninitialized contents.
                        global::Module1.BeginHandleScope((global::Handle_Standard_Transient *) ptrOut2);
                    }
                    circuitBreaker3 = true;
                }
                finally {
                    // Reached only when the copy or BeginHandleScope threw. OperatorDelete and the
                    // block go to ___CxxCallUnwindDelDtor, so the block is not left behind while
                    // NativeHandle still lacks any reference to it.
                    if (!circuitBreaker3) {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)ptrOut2);
                    }
                }
                // Assigned only after the inner try completes, so after a throw NativeHandle does
                // not refer to a block the inner finally has already passed on.
                NativeHandle = (void*)ptrOut2;
                _isOwner = true;
                circuitBreaker1 = true;
            }
            finally {
                // A false flag here means the exception came from allocation, copy, scope call or
                // the field assignments; the object is disposed through the base before the
                // exception propagates.
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Follows the same allocate, copy and scope sequence as the one-argument form; isOwner
        /// affects only _isOwner and does not decide whether a block is allocated. The U1 attribute
        /// marshals the bool as one byte when the constructor is reached through interop.
        /// </summary>
        public unsafe OCSelectMgr_AndFilter(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            global::Handle_SelectMgr_AndFilter* ptrOut2;
            try {
                // A new block is allocated even when isOwner is false, so each instance gets its
                // own block regardless of ownership.
                ptrOut2 = (global::Handle_SelectMgr_AndFilter *) global::Module1.OperatorNew(8);
                bool circuitBreaker3 = false;
                try {
                    if (ptrOut2 != null) {
                        *((System.Int64 *) ptrOut2) = *((System.Int64 *) handle);
                        global::Module1.BeginHandleScope((global::Handle_Standard_Transient *) ptrOut2);
                    }
                    circuitBreaker3 = true;
                }
                finally {
                    if (!circuitBreaker3) {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)ptrOut2);
                    }
                }
                NativeHandle = (void*)ptrOut2;
                // The only point where this constructor differs from the one-argument form.
                _isOwner = isOwner;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Allocates nothing and leaves NativeHandle null, so GetHandle on such an instance returns
        /// null and callers must check it before dereferencing.
        /// </summary>
        public unsafe OCSelectMgr_AndFilter(VelreNex.OCDummy dummy) : base(dummy) {
            bool circuitBreaker2 = false;
            try {
                NativeHandle = (void*)0;
                circuitBreaker2 = true;
            }
            finally {
                if (!circuitBreaker2) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Reinterprets NativeHandle as a typed handle pointer without copying; for handle-built
        /// instances this is the block from the constructor. EditorBrowsable(Never) hides it from
        /// editor completion while it stays public.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_SelectMgr_AndFilter* GetHandle() {
            global::Handle_SelectMgr_AndFilter* handle = (global::Handle_SelectMgr_AndFilter*)NativeHandle;
            return handle;
        }
    }
    /// <summary>
    /// Derives from the standard transient wrapper and builds its handle with the same allocate,
    /// copy and scope sequence as OCSelectMgr_AndFilter.
    /// </summary>
    public class OCSelectMgr_FrustumBuilder : VelreNex.OCStandard_Transient {
        /// <summary>
        /// Whenever the allocation succeeds, the first Int64 at handle is read, so handle must be
        /// non-null and point to at least 8 readable bytes.
        /// </summary>
        public unsafe OCSelectMgr_FrustumBuilder(void* handle) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            global::Handle_SelectMgr_FrustumBuilder* ptrOut2;
            try {
                // One Int64 worth of storage, matching the copy a few steps later.
                ptrOut2 = (global::Handle_SelectMgr_FrustumBuilder *) global::Module1.OperatorNew(8);
                bool circuitBreaker3 = false;
                try {
                    if (ptrOut2 != null) {
                        *((System.Int64 *) ptrOut2) = *((System.Int64 *) handle);
                        // The scope call takes the block only after it holds the caller's value;
                        // swapping these two steps would hand BeginHandleScope unset memory.
                        global::Module1.BeginHandleScope((global::Handle_Standard_Transient *) ptrOut2);
                    }
                    circuitBreaker3 = true;
                }
                finally {
                    if (!circuitBreaker3) {
                        // Releases the block when the copy or scope call threw, before the outer
                        // finally disposes the object through the base.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)ptrOut2);
                    }
                }
                // NativeHandle is assigned after the block is fully prepared, so a failed
                // construction leaves it unset.
                NativeHandle = (void*)ptrOut2;
                _isOwner = true;
                circuitBreaker1 = true;
            }
            finally {
                // Base disposal runs only on an abnormal exit from the try; a normal exit sets
                // circuitBreaker1 first and skips it.
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Allocation and copy match the one-argument form; only the isOwner argument differs, and
        /// it goes straight to _isOwner.
        /// </summary>
        public unsafe OCSelectMgr_FrustumBuilder(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            global::Handle_SelectMgr_FrustumBuilder* ptrOut2;
            try {
                ptrOut2 = (global::Handle_SelectMgr_FrustumBuilder *) global::Module1.OperatorNew(8);
                bool circuitBreaker3 = false;
                try {
                    if (ptrOut2 != null) {
                        *((System.Int64 *) ptrOut2) = *((System.Int64 *) handle);
                        // The same ordering rule holds here: copy first, then BeginHandleScope.
                        global::Module1.BeginHandleScope((global::Handle_Standard_Transient *) ptrOut2);
                    }
                    circuitBreaker3 = true;
                }
                finally {
                    if (!circuitBreaker3) {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)ptrOut2);
                    }
                }
                NativeHandle = (void*)ptrOut2;
                // With isOwner false, NativeHandle still refers to the block allocated above; only
                // the flag changes.
                _isOwner = isOwner;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Produces an empty wrapper with a null NativeHandle and allocates no block.
        /// </summary>
        public unsafe OCSelectMgr_FrustumBuilder(VelreNex.OCDummy dummy) : base(dummy) {
            bool circuitBreaker2 = false;
            try {
                NativeHandle = (void*)0;
                circuitBreaker2 = true;
            }
            finally {
                if (!circuitBreaker2) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the constructor's block typed as Handle_SelectMgr_FrustumBuilder, or null for an
        /// instance built through the OCDummy constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_SelectMgr_FrustumBuilder* GetHandle() {
            global::Handle_SelectMgr_FrustumBuilder* handle = (global::Handle_SelectMgr_FrustumBuilder*)NativeHandle;
            return handle;
        }
    }
    public partial class OCSelectMgr_BaseFrustum : System.IDisposable {
        /// <summary>
        /// This standalone wrapper has no managed base class, so it declares NativeHandle itself as
        /// a public raw pointer, hidden from editor completion, that its constructors store without
        /// change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// The OCDummy constructor does not assign this flag, so it keeps the default value false
        /// there.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// Unlike the filter and node wrappers, the pointer is stored as given, with no allocation,
        /// copy or scope call; a null handle is accepted and gives a null NativeHandle.
        /// </summary>
        public unsafe OCSelectMgr_BaseFrustum(void* handle) {
            NativeHandle = (void*)handle;
            _isOwner = true;
        }
        /// <summary>
        /// Same direct store as the one-argument form, with ownership taken from the caller.
        /// </summary>
        public unsafe OCSelectMgr_BaseFrustum(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = (void*)handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// NativeHandle is null and _isOwner keeps its default value false.
        /// </summary>
        public unsafe OCSelectMgr_BaseFrustum(VelreNex.OCDummy dummy) {
            NativeHandle = (void*)0;
        }
        /// <summary>
        /// Returns the address the constructor stored, typed as SelectMgr_BaseFrustum.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectMgr_BaseFrustum* GetHandle() {
            global::SelectMgr_BaseFrustum* handle = (global::SelectMgr_BaseFrustum*)NativeHandle;
            return handle;
        }
        /// <summary>
        /// Runs __OCCleanUp__ when the object is collected and Dispose has not already suppressed
        /// finalization.
        /// </summary>
        ~OCSelectMgr_BaseFrustum() {
            __OCCleanUp__();
        }
        void DestroyWorkaroundMethod1() {
            __OCCleanUp__();
        }
        void DestroyWorkaroundMethod2() {
            __OCCleanUp__();
        }
        /// <summary>
        /// Both branches call __OCCleanUp__, so explicit disposal and finalization take the same
        /// path and the disposing flag has no effect on what runs. Being protected virtual, it can
        /// be overridden by derived classes.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                __OCCleanUp__();
            }
            else {
                __OCCleanUp__();
            }
        }
        /// <summary>
        /// Runs the shared cleanup first and only then calls SuppressFinalize; in the reverse
        /// order, a throw from Dispose(true) would leave no finalizer to retry the cleanup.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Stores the caller's pointer unchanged, with no block allocation, so the native map stays
    /// wherever the caller placed it.
    /// </summary>
    public class OCSelectMgr_DataMapOfObjectSelectors : VelreNex.OCTCollection_BasicMap {
        /// <summary>
        /// Takes ownership of the pointer as passed; a null handle is stored as null.
        /// </summary>
        public unsafe OCSelectMgr_DataMapOfObjectSelectors(void* handle) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            // Only the field assignments run inside this guarded region; the finally calls
            // base.Dispose(true) only if one of them throws before circuitBreaker1 is set.
            try {
                NativeHandle = (void*)handle;
                _isOwner = true;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Same direct store as the one-argument form, with ownership supplied by the caller.
        /// </summary>
        public unsafe OCSelectMgr_DataMapOfObjectSelectors(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            try {
                NativeHandle = (void*)handle;
                _isOwner = isOwner;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Leaves NativeHandle null; base.Dispose(true) runs only if that assignment throws.
        /// </summary>
        public unsafe OCSelectMgr_DataMapOfObjectSelectors(VelreNex.OCDummy dummy) : base(dummy) {
            bool circuitBreaker2 = false;
            try {
                NativeHandle = (void*)0;
                circuitBreaker2 = true;
            }
            finally {
                if (!circuitBreaker2) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the caller's original pointer as SelectMgr_DataMapOfObjectSelectors; no
        /// intermediate block is involved, unlike the node wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectMgr_DataMapOfObjectSelectors* GetHandle() {
            global::SelectMgr_DataMapOfObjectSelectors* handle = (global::SelectMgr_DataMapOfObjectSelectors*)NativeHandle;
            return handle;
        }
    }
    /// <summary>
    /// Builds on the base-sequence wrapper and uses the same direct-pointer constructors as
    /// OCSelectMgr_DataMapOfObjectSelectors.
    /// </summary>
    public class OCSelectMgr_SequenceOfSelector : VelreNex.OCTCollection_BaseSequence {
        /// <summary>
        /// Keeps handle as given and marks the wrapper as owner.
        /// </summary>
        public unsafe OCSelectMgr_SequenceOfSelector(void* handle) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            try {
                NativeHandle = (void*)handle;
                _isOwner = true;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// The caller decides ownership; the pointer is stored unchanged either way.
        /// </summary>
        public unsafe OCSelectMgr_SequenceOfSelector(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            try {
                NativeHandle = (void*)handle;
                _isOwner = isOwner;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Empty wrapper: NativeHandle null and no allocation.
        /// </summary>
        public unsafe OCSelectMgr_SequenceOfSelector(VelreNex.OCDummy dummy) : base(dummy) {
            bool circuitBreaker2 = false;
            try {
                NativeHandle = (void*)0;
                circuitBreaker2 = true;
            }
            finally {
                if (!circuitBreaker2) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the stored address typed as SelectMgr_SequenceOfSelector.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectMgr_SequenceOfSelector* GetHandle() {
            global::SelectMgr_SequenceOfSelector* handle = (global::SelectMgr_SequenceOfSelector*)NativeHandle;
            return handle;
        }
    }
    /// <summary>
    /// An iterator wrapper on the basic map iterator base; it keeps the caller's pointer directly,
    /// like the map wrappers.
    /// </summary>
    public class OCSelectMgr_DataMapIteratorOfDataMapOfObjectSelectors : VelreNex.OCTCollection_BasicMapIterator {
        /// <summary>
        /// Direct store with ownership claimed; nothing is copied from the pointed-to memory.
        /// </summary>
        public unsafe OCSelectMgr_DataMapIteratorOfDataMapOfObjectSelectors(void* handle) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            try {
                NativeHandle = (void*)handle;
                _isOwner = true;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Direct store; isOwner goes to _isOwner unchanged.
        /// </summary>
        public unsafe OCSelectMgr_DataMapIteratorOfDataMapOfObjectSelectors(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            try {
                NativeHandle = (void*)handle;
                _isOwner = isOwner;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Sets NativeHandle to null, so GetHandle returns null for this instance.
        /// </summary>
        public unsafe OCSelectMgr_DataMapIteratorOfDataMapOfObjectSelectors(VelreNex.OCDummy dummy) : base(dummy) {
            bool circuitBreaker2 = false;
            try {
                NativeHandle = (void*)0;
                circuitBreaker2 = true;
            }
            finally {
                if (!circuitBreaker2) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the stored address typed as SelectMgr_DataMapIteratorOfDataMapOfObjectSelectors.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectMgr_DataMapIteratorOfDataMapOfObjectSelectors* GetHandle() {
            global::SelectMgr_DataMapIteratorOfDataMapOfObjectSelectors* handle = (global::SelectMgr_DataMapIteratorOfDataMapOfObjectSelectors*)NativeHandle;
            return handle;
        }
    }
    /// <summary>
    /// The node wrapper copies the caller's 8-byte handle into its own block, which is why
    /// GetHandle returns a Handle_ type rather than the bare node type.
    /// </summary>
    public class OCSelectMgr_DataMapNodeOfDataMapOfObjectSelectors : VelreNex.OCTCollection_MapNode {
        /// <summary>
        /// handle must point to a readable 8-byte value; the value, not the address, is what ends
        /// up in the new block.
        /// </summary>
        public unsafe OCSelectMgr_DataMapNodeOfDataMapOfObjectSelectors(void* handle) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            global::Handle_SelectMgr_DataMapNodeOfDataMapOfObjectSelectors* ptrOut2;
            try {
                // If this allocation returns null, the guarded copy is skipped and NativeHandle
                // becomes null.
                ptrOut2 = (global::Handle_SelectMgr_DataMapNodeOfDataMapOfObjectSelectors *) global::Module1.OperatorNew(8);
                bool circuitBreaker3 = false;
                try {
                    if (ptrOut2 != null) {
                        *((System.Int64 *) ptrOut2) = *((System.Int64 *) handle);
                        // Called only after the copy, so BeginHandleScope works on the copied
                        // handle value.
                        global::Module1.BeginHandleScope((global::Handle_Standard_Transient *) ptrOut2);
                    }
                    circuitBreaker3 = true;
                }
                finally {
                    // Releases the block when the copy or scope call threw, so the failed
                    // construction does not leave it allocated.
                    if (!circuitBreaker3) {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)ptrOut2);
                    }
                }
                // After this assignment NativeHandle refers to the block, not to handle.
                NativeHandle = (void*)ptrOut2;
                _isOwner = true;
                circuitBreaker1 = true;
            }
            finally {
                // The constructor is released through the base only when an earlier step threw.
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Same node construction path; isOwner changes only the flag, and a block is still
        /// allocated.
        /// </summary>
        public unsafe OCSelectMgr_DataMapNodeOfDataMapOfObjectSelectors(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            global::Handle_SelectMgr_DataMapNodeOfDataMapOfObjectSelectors* ptrOut2;
            try {
                ptrOut2 = (global::Handle_SelectMgr_DataMapNodeOfDataMapOfObjectSelectors *) global::Module1.OperatorNew(8);
                bool circuitBreaker3 = false;
                try {
                    if (ptrOut2 != null) {
                        *((System.Int64 *) ptrOut2) = *((System.Int64 *) handle);
                        global::Module1.BeginHandleScope((global::Handle_Standard_Transient *) ptrOut2);
                    }
                    circuitBreaker3 = true;
                }
                finally {
                    if (!circuitBreaker3) {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)ptrOut2);
                    }
                }
                NativeHandle = (void*)ptrOut2;
                // The only difference from the one-argument constructor.
                _isOwner = isOwner;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// No block is allocated and NativeHandle stays null.
        /// </summary>
        public unsafe OCSelectMgr_DataMapNodeOfDataMapOfObjectSelectors(VelreNex.OCDummy dummy) : base(dummy) {
            bool circuitBreaker2 = false;
            try {
                NativeHandle = (void*)0;
                circuitBreaker2 = true;
            }
            finally {
                if (!circuitBreaker2) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the block pointer typed as
        /// Handle_SelectMgr_DataMapNodeOfDataMapOfObjectSelectors, or null for a dummy-built
        /// instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_SelectMgr_DataMapNodeOfDataMapOfObjectSelectors* GetHandle() {
            global::Handle_SelectMgr_DataMapNodeOfDataMapOfObjectSelectors* handle = (global::Handle_SelectMgr_DataMapNodeOfDataMapOfObjectSelectors*)NativeHandle;
            return handle;
        }
    }
    public partial class OCSelectMgr_SortCriterion : System.IDisposable {
        /// <summary>
        /// A standalone wrapper with its own fields; like OCSelectMgr_BaseFrustum, it stores the
        /// native pointer directly and cleans up through __OCCleanUp__.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Stays false when the OCDummy constructor is used, since that constructor does not assign
        /// it.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// The pointer is kept as passed, and the wrapper records that it owns it.
        /// </summary>
        public unsafe OCSelectMgr_SortCriterion(void* handle) {
            NativeHandle = (void*)handle;
            _isOwner = true;
        }
        /// <summary>
        /// Direct store with caller-chosen ownership.
        /// </summary>
        public unsafe OCSelectMgr_SortCriterion(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = (void*)handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Null pointer; ownership left at the default false.
        /// </summary>
        public unsafe OCSelectMgr_SortCriterion(VelreNex.OCDummy dummy) {
            NativeHandle = (void*)0;
        }
        /// <summary>
        /// Returns the stored address as SelectMgr_SortCriterion without copying.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectMgr_SortCriterion* GetHandle() {
            global::SelectMgr_SortCriterion* handle = (global::SelectMgr_SortCriterion*)NativeHandle;
            return handle;
        }
        /// <summary>
        /// Finalizer path into the shared cleanup; skipped once Dispose has called
        /// SuppressFinalize.
        /// </summary>
        ~OCSelectMgr_SortCriterion() {
            __OCCleanUp__();
        }
        void DestroyWorkaroundMethod1() {
            __OCCleanUp__();
        }
        void DestroyWorkaroundMethod2() {
            __OCCleanUp__();
        }
        /// <summary>
        /// Both values of disposing lead to the same __OCCleanUp__ call.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                __OCCleanUp__();
            }
            else {
                __OCCleanUp__();
            }
        }
        /// <summary>
        /// Cleanup runs before finalization is suppressed, so a throw during cleanup still leaves
        /// the finalizer registered.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Another node wrapper following the allocate, copy and scope sequence; its handle type is the
    /// Handle_ form of the indexed data map node.
    /// </summary>
    public class OCSelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion : VelreNex.OCTCollection_MapNode {
        /// <summary>
        /// Whenever the allocation succeeds, the first Int64 at handle is copied, so handle needs
        /// at least 8 readable bytes.
        /// </summary>
        public unsafe OCSelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion(void* handle) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            global::Handle_SelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion* ptrOut2;
            try {
                // The size stays at 8 to match the single Int64 copy into the block.
                ptrOut2 = (global::Handle_SelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion *) global::Module1.
                            OperatorNew(8);
                bool circuitBreaker3 = false;
                try {
                    if (ptrOut2 != null) {
                        *((System.Int64 *) ptrOut2) = *((System.Int64 *) handle);
                        // Follows the copy so the scope call sees the stored handle value.
                        global::Module1.BeginHandleScope((global::Handle_Standard_Transient *) ptrOut2);
                    }
                    circuitBreaker3 = true;
                }
                finally {
                    if (!circuitBreaker3) {
                        // The block is released only on the failure path; on success it remains
                        // referenced by NativeHandle.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)ptrOut2);
                    }
                }
                // NativeHandle gets the block, not the caller's address.
                NativeHandle = (void*)ptrOut2;
                _isOwner = true;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Two-argument form: a block is allocated regardless of isOwner, which only sets the flag.
        /// </summary>
        public unsafe OCSelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            global::Handle_SelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion* ptrOut2;
            try {
                ptrOut2 = (global::Handle_SelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion *) global::Module1.
                            OperatorNew(8);
                bool circuitBreaker3 = false;
                try {
                    if (ptrOut2 != null) {
                        *((System.Int64 *) ptrOut2) = *((System.Int64 *) handle);
                        global::Module1.BeginHandleScope((global::Handle_Standard_Transient *) ptrOut2);
                    }
                    circuitBreaker3 = true;
                }
                finally {
                    if (!circuitBreaker3) {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)ptrOut2);
                    }
                }
                NativeHandle = (void*)ptrOut2;
                // Ownership is taken from the argument here; the rest matches the one-argument
                // form.
                _isOwner = isOwner;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Allocates nothing; NativeHandle stays null.
        /// </summary>
        public unsafe OCSelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion(VelreNex.OCDummy dummy) : base(dummy) {
            bool circuitBreaker2 = false;
            try {
                NativeHandle = (void*)0;
                circuitBreaker2 = true;
            }
            finally {
                if (!circuitBreaker2) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the block as
        /// Handle_SelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion, or null for a
        /// dummy-built instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_SelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion* GetHandle() {
            global::Handle_SelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion* handle = (global::Handle_SelectMgr_IndexedDataMapNodeOfIndexedDataMapOfOwnerCriterion*)NativeHandle;
            return handle;
        }
    }
    /// <summary>
    /// The indexed map wrapper stores the caller's pointer directly, in the same way as
    /// OCSelectMgr_DataMapOfObjectSelectors.
    /// </summary>
    public class OCSelectMgr_IndexedDataMapOfOwnerCriterion : VelreNex.OCTCollection_BasicMap {
        /// <summary>
        /// Direct store with ownership claimed; handle is not dereferenced.
        /// </summary>
        public unsafe OCSelectMgr_IndexedDataMapOfOwnerCriterion(void* handle) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            try {
                NativeHandle = (void*)handle;
                _isOwner = true;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Direct store with ownership supplied by the caller.
        /// </summary>
        public unsafe OCSelectMgr_IndexedDataMapOfOwnerCriterion(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            try {
                NativeHandle = (void*)handle;
                _isOwner = isOwner;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Null pointer and no allocation.
        /// </summary>
        public unsafe OCSelectMgr_IndexedDataMapOfOwnerCriterion(VelreNex.OCDummy dummy) : base(dummy) {
            bool circuitBreaker2 = false;
            try {
                NativeHandle = (void*)0;
                circuitBreaker2 = true;
            }
            finally {
                if (!circuitBreaker2) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the caller's address typed as SelectMgr_IndexedDataMapOfOwnerCriterion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectMgr_IndexedDataMapOfOwnerCriterion* GetHandle() {
            global::SelectMgr_IndexedDataMapOfOwnerCriterion* handle = (global::SelectMgr_IndexedDataMapOfOwnerCriterion*)NativeHandle;
            return handle;
        }
    }
    /// <summary>
    /// Node wrapper with its own handle block, built like the other node wrappers.
    /// </summary>
    public class OCSelectMgr_IndexedMapNodeOfIndexedMapOfOwner : VelreNex.OCTCollection_MapNode {
        /// <summary>
        /// The 8-byte value at handle is copied into a new block whenever the allocation succeeds.
        /// </summary>
        public unsafe OCSelectMgr_IndexedMapNodeOfIndexedMapOfOwner(void* handle) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            global::Handle_SelectMgr_IndexedMapNodeOfIndexedMapOfOwner* ptrOut2;
            try {
                ptrOut2 = (global::Handle_SelectMgr_IndexedMapNodeOfIndexedMapOfOwner *) global::Module1.
                            OperatorNew(8);
                bool circuitBreaker3 = false;
                try {
                    if (ptrOut2 != null) {
                        *((System.Int64 *) ptrOut2) = *((System.Int64 *) handle);
                        // Runs after the copy, on the block that now holds the caller's handle
                        // value.
                        global::Module1.BeginHandleScope((global::Handle_Standard_Transient *) ptrOut2);
                    }
                    circuitBreaker3 = true;
                }
                finally {
                    if (!circuitBreaker3) {
                        // Only on the failure path, so the block is not left allocated while
                        // NativeHandle is unset.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)ptrOut2);
                    }
                }
                NativeHandle = (void*)ptrOut2;
                _isOwner = true;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Allocates and copies just as the one-argument form; isOwner only sets the flag.
        /// </summary>
        public unsafe OCSelectMgr_IndexedMapNodeOfIndexedMapOfOwner(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            global::Handle_SelectMgr_IndexedMapNodeOfIndexedMapOfOwner* ptrOut2;
            try {
                ptrOut2 = (global::Handle_SelectMgr_IndexedMapNodeOfIndexedMapOfOwner *) global::Module1.
                            OperatorNew(8);
                bool circuitBreaker3 = false;
                try {
                    if (ptrOut2 != null) {
                        *((System.Int64 *) ptrOut2) = *((System.Int64 *) handle);
                        global::Module1.BeginHandleScope((global::Handle_Standard_Transient *) ptrOut2);
                    }
                    circuitBreaker3 = true;
                }
                finally {
                    if (!circuitBreaker3) {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)ptrOut2);
                    }
                }
                NativeHandle = (void*)ptrOut2;
                // The only line that differs from the one-argument constructor.
                _isOwner = isOwner;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// NativeHandle null with no block.
        /// </summary>
        public unsafe OCSelectMgr_IndexedMapNodeOfIndexedMapOfOwner(VelreNex.OCDummy dummy) : base(dummy) {
            bool circuitBreaker2 = false;
            try {
                NativeHandle = (void*)0;
                circuitBreaker2 = true;
            }
            finally {
                if (!circuitBreaker2) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the block pointer as Handle_SelectMgr_IndexedMapNodeOfIndexedMapOfOwner.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_SelectMgr_IndexedMapNodeOfIndexedMapOfOwner* GetHandle() {
            global::Handle_SelectMgr_IndexedMapNodeOfIndexedMapOfOwner* handle = (global::Handle_SelectMgr_IndexedMapNodeOfIndexedMapOfOwner*)NativeHandle;
            return handle;
        }
    }
    public partial class OCSelectMgr_ListIteratorOfListOfFilter : System.IDisposable {
        /// <summary>
        /// The list iterator wrapper is standalone, with its own raw pointer field, set unchanged
        /// by the constructors.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Default false whenever the OCDummy constructor is used.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// The pointer is stored without allocation or copy; the wrapper records ownership.
        /// </summary>
        public unsafe OCSelectMgr_ListIteratorOfListOfFilter(void* handle) {
            NativeHandle = (void*)handle;
            _isOwner = true;
        }
        /// <summary>
        /// Same direct store, with ownership from the caller.
        /// </summary>
        public unsafe OCSelectMgr_ListIteratorOfListOfFilter(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = (void*)handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Leaves NativeHandle null and _isOwner false.
        /// </summary>
        public unsafe OCSelectMgr_ListIteratorOfListOfFilter(VelreNex.OCDummy dummy) {
            NativeHandle = (void*)0;
        }
        /// <summary>
        /// Returns the stored address as SelectMgr_ListIteratorOfListOfFilter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectMgr_ListIteratorOfListOfFilter* GetHandle() {
            global::SelectMgr_ListIteratorOfListOfFilter* handle = (global::SelectMgr_ListIteratorOfListOfFilter*)NativeHandle;
            return handle;
        }
        /// <summary>
        /// Calls the shared cleanup during finalization unless Dispose already suppressed it.
        /// </summary>
        ~OCSelectMgr_ListIteratorOfListOfFilter() {
            __OCCleanUp__();
        }
        void DestroyWorkaroundMethod1() {
            __OCCleanUp__();
        }
        void DestroyWorkaroundMethod2() {
            __OCCleanUp__();
        }
        /// <summary>
        /// The disposing flag does not change the outcome: both branches reach __OCCleanUp__.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                __OCCleanUp__();
            }
            else {
                __OCCleanUp__();
            }
        }
        /// <summary>
        /// Cleanup first, then SuppressFinalize, so the finalizer does not run the cleanup a second
        /// time after a successful Dispose.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// This list node wrapper derives from the map node wrapper and uses the allocate, copy and
    /// scope constructors, so NativeHandle refers to its own 8-byte block.
    /// </summary>
    public class OCSelectMgr_ListNodeOfListOfFilter : VelreNex.OCTCollection_MapNode {
        /// <summary>
        /// handle is dereferenced for its first Int64 whenever the allocation succeeds.
        /// </summary>
        public unsafe OCSelectMgr_ListNodeOfListOfFilter(void* handle) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            global::Handle_SelectMgr_ListNodeOfListOfFilter* ptrOut2;
            try {
                ptrOut2 = (global::Handle_SelectMgr_ListNodeOfListOfFilter *) global::Module1.OperatorNew(8);
                bool circuitBreaker3 = false;
                try {
                    if (ptrOut2 != null) {
                        *((System.Int64 *) ptrOut2) = *((System.Int64 *) handle);
                        // The scope call follows the copy and receives the block as a
                        // Handle_Standard_Transient pointer.
                        global::Module1.BeginHandleScope((global::Handle_Standard_Transient *) ptrOut2);
                    }
                    circuitBreaker3 = true;
                }
                finally {
                    if (!circuitBreaker3) {
                        // Releases the block if the copy or scope call threw.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)ptrOut2);
                    }
                }
                NativeHandle = (void*)ptrOut2;
                _isOwner = true;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// The two-argument form still allocates a new block; isOwner only affects _isOwner.
        /// </summary>
        public unsafe OCSelectMgr_ListNodeOfListOfFilter(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            global::Handle_SelectMgr_ListNodeOfListOfFilter* ptrOut2;
            try {
                ptrOut2 = (global::Handle_SelectMgr_ListNodeOfListOfFilter *) global::Module1.OperatorNew(8);
                bool circuitBreaker3 = false;
                try {
                    if (ptrOut2 != null) {
                        *((System.Int64 *) ptrOut2) = *((System.Int64 *) handle);
                        global::Module1.BeginHandleScope((global::Handle_Standard_Transient *) ptrOut2);
                    }
                    circuitBreaker3 = true;
                }
                finally {
                    if (!circuitBreaker3) {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)ptrOut2);
                    }
                }
                NativeHandle = (void*)ptrOut2;
                // Ownership is taken from the argument; everything else matches the one-argument
                // form.
                _isOwner = isOwner;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Empty wrapper with a null NativeHandle.
        /// </summary>
        public unsafe OCSelectMgr_ListNodeOfListOfFilter(VelreNex.OCDummy dummy) : base(dummy) {
            bool circuitBreaker2 = false;
            try {
                NativeHandle = (void*)0;
                circuitBreaker2 = true;
            }
            finally {
                if (!circuitBreaker2) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the block as Handle_SelectMgr_ListNodeOfListOfFilter, or null for a dummy-built
        /// instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_SelectMgr_ListNodeOfListOfFilter* GetHandle() {
            global::Handle_SelectMgr_ListNodeOfListOfFilter* handle = (global::Handle_SelectMgr_ListNodeOfListOfFilter*)NativeHandle;
            return handle;
        }
    }
    /// <summary>
    /// This volume manager wrapper derives from the base selecting-volume-manager wrapper and keeps
    /// the caller's pointer directly, with no intermediate block.
    /// </summary>
    public class OCSelectMgr_SelectingVolumeManager : VelreNex.OCSelectBasics_SelectingVolumeManager {
        /// <summary>
        /// Stores handle unchanged and claims ownership; the pointer is not dereferenced here, so
        /// null is accepted.
        /// </summary>
        public unsafe OCSelectMgr_SelectingVolumeManager(void* handle) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            try {
                NativeHandle = (void*)handle;
                _isOwner = true;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Direct store with caller-chosen ownership.
        /// </summary>
        public unsafe OCSelectMgr_SelectingVolumeManager(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(VelreNex.OCDummy)) {
            bool circuitBreaker1 = false;
            try {
                NativeHandle = (void*)handle;
                _isOwner = isOwner;
                circuitBreaker1 = true;
            }
            finally {
                if (!circuitBreaker1) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Null pointer; base.Dispose(true) runs only if this assignment throws.
        /// </summary>
        public unsafe OCSelectMgr_SelectingVolumeManager(VelreNex.OCDummy dummy) : base(dummy) {
            bool circuitBreaker2 = false;
            try {
                NativeHandle = (void*)0;
                circuitBreaker2 = true;
            }
            finally {
                if (!circuitBreaker2) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the same address passed to the constructor, typed as
        /// SelectMgr_SelectingVolumeManager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectMgr_SelectingVolumeManager* GetHandle() {
            global::SelectMgr_SelectingVolumeManager* handle = (global::SelectMgr_SelectingVolumeManager*)NativeHandle;
            return handle;
        }
    }
}
