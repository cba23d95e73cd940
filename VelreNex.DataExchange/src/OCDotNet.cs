/*
 * Wraps native objects in managed classes that hold raw pointers, in two shapes. The
 * OCRWStepShape_RW* classes store the pointer they are given directly in NativeHandle and
 * implement IDisposable, sending both Dispose paths to __OCCleanUp__. The OCStepShape_* classes
 * inherit NativeHandle and _isOwner from their base wrappers. Their handle constructors allocate
 * an 8-byte block, copy the 8 bytes found at the given address into it, pass the block to
 * HandleIncrementCount, and keep that new block rather than the caller's pointer. Every class also
 * has an OCDummy constructor that leaves NativeHandle null. GetHandle reinterprets NativeHandle as
 * the matching native pointer type without any check.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCRWStepShape_RWPath : IDisposable
    {
        /// <summary>
        /// Raw pointer to the wrapped native object, kept exactly as passed to the constructor. It
        /// is null after the OCDummy constructor, and GetHandle only casts it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Ownership flag set by the constructors: true for the one-argument form, the caller's
        /// choice for the two-argument form, and the default false for the OCDummy form.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Keeps the pointer itself, with no copy and no count call, and records the wrapper as
        /// owner.
        /// </summary>
        public unsafe OCRWStepShape_RWPath(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Same as the one-argument form, but the caller decides ownership; passing false records a
        /// wrapper that does not own the object it points to.
        /// </summary>
        public unsafe OCRWStepShape_RWPath(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// The dummy argument is never read. NativeHandle ends up null and _isOwner keeps its
        /// default false.
        /// </summary>
        public unsafe OCRWStepShape_RWPath(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Plain reinterpret cast of NativeHandle with no null check; on an instance built through
        /// the OCDummy constructor it returns null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepShape_RWPath* GetHandle()
        {
            return (global::RWStepShape_RWPath*)NativeHandle;
        }

        /// <summary>
        /// Both branches call __OCCleanUp__, so cleanup is the same whether the call comes from
        /// Dispose() with true or from a path passing false.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Runs cleanup first and only then suppresses finalization, so if __OCCleanUp__ throws,
        /// SuppressFinalize is never reached and the object stays registered for finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After this the garbage collector will not run a finalizer for this instance.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Wrapper over an OCMMgt_TShared base whose constructors hold a separately allocated handle
    /// block rather than the pointer handed in.
    /// </summary>
    public class OCStepShape_PlusMinusTolerance : OCMMgt_TShared
    {
        /// <summary>
        /// Builds the base through its OCDummy constructor, then fills NativeHandle itself. handle
        /// is dereferenced as a long, so it must be non-null and point to at least 8 readable bytes
        /// whenever the allocation succeeds.
        /// </summary>
        public unsafe OCStepShape_PlusMinusTolerance(void* handle) : base((OCDummy)null)
        {
            // Becomes true only after every field is assigned; if an exception leaves it false,
            // the finally disposes the partly built base part before the exception propagates.
            bool __dispose__ = false;
            try
            {
                // Requests exactly 8 bytes, matching the single long copied below; the result may
                // be null.
                global::Handle_StepShape_PlusMinusTolerance* a_1 = (global::Handle_StepShape_PlusMinusTolerance*)global::Module1.HandleAlloc(8ul);
                // Set to true once the copy-and-count step finishes; while it is still false, the
                // finally treats the step as interrupted.
                bool __ctorFailed__ = false;
                global::Handle_StepShape_PlusMinusTolerance* __retval__;
                try
                {
                    // When the allocation returned null, the copy and the count call are skipped,
                    // handle is never read, and the result is null.
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // The new block is cast to the Handle_Standard_Transient pointer type
                        // because HandleIncrementCount takes that type; the caller's own block is
                        // left untouched.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Reached on both the allocated and the null path, so in neither normal
                    // outcome does the finally below do anything.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Runs only if an exception escaped the block above; it hands HandleDestructor
                    // and the new block to ___CxxCallUnwindDelDtor.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                // Stores the new block, not the address passed in: given address A, NativeHandle
                // becomes a new block B whose 8 bytes equal those at A.
                NativeHandle = __retval__;
                // The one-argument constructor always records ownership.
                _isOwner = true;
                // From here on, the outer finally skips base disposal.
                __dispose__ = true;
            }
            finally
            {
                // Only after a failure earlier in the constructor; this disposes the base part
                // with disposing set to true.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Same allocate, copy and count sequence as the one-argument constructor. isOwner only
        /// changes _isOwner, so even with false a new block is allocated and passed to
        /// HandleIncrementCount.
        /// </summary>
        public unsafe OCStepShape_PlusMinusTolerance(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            // Success marker for the outer finally, as in the one-argument constructor.
            bool __dispose__ = false;
            try
            {
                // Eight bytes, one long-sized value copied below; null is handled by skipping the
                // copy.
                global::Handle_StepShape_PlusMinusTolerance* a_1 = (global::Handle_StepShape_PlusMinusTolerance*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_PlusMinusTolerance* __retval__;
                try
                {
                    // A null block means handle is not dereferenced and NativeHandle will be null.
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // Called on the copy held by this wrapper, never on the caller's block.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Marks the inner step as complete for both the allocated and the null result.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Unwinding path only: the block and HandleDestructor go to
                    // ___CxxCallUnwindDelDtor.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                // NativeHandle points at the wrapper's own block, so GetHandle later returns this
                // block, not handle.
                NativeHandle = __retval__;
                // Ownership comes from the caller here rather than being fixed to true.
                _isOwner = isOwner;
                __dispose__ = true;
            }
            finally
            {
                // Disposes the base part only when construction did not reach the end.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Passes the dummy on to the base and sets no handle block; nothing is allocated or
        /// counted.
        /// </summary>
        public unsafe OCStepShape_PlusMinusTolerance(OCDummy dummy) : base(dummy)
        {
            // The try holds only a null assignment, so base disposal would happen only if that
            // assignment threw.
            bool __dispose__ = false;
            try
            {
                NativeHandle = null;
                __dispose__ = true;
            }
            finally
            {
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns the wrapper's own 8-byte block from the handle constructors, or null for the
        /// OCDummy form or a failed allocation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepShape_PlusMinusTolerance* GetHandle()
        {
            return (global::Handle_StepShape_PlusMinusTolerance*)NativeHandle;
        }
    }

    public partial class OCRWStepShape_RWPlusMinusTolerance : IDisposable
    {
        /// <summary>
        /// Pointer stored exactly as received; these RW wrappers never copy or count it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// True for the one-argument constructor, caller-chosen for the two-argument one, default
        /// false for the OCDummy one.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Stores handle directly and marks this wrapper as owner.
        /// </summary>
        public unsafe OCRWStepShape_RWPlusMinusTolerance(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Caller-chosen ownership; the pointer is still stored as is.
        /// </summary>
        public unsafe OCRWStepShape_RWPlusMinusTolerance(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Ignores dummy and leaves NativeHandle null and _isOwner false.
        /// </summary>
        public unsafe OCRWStepShape_RWPlusMinusTolerance(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Unchecked cast; null when built from OCDummy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepShape_RWPlusMinusTolerance* GetHandle()
        {
            return (global::RWStepShape_RWPlusMinusTolerance*)NativeHandle;
        }

        /// <summary>
        /// Same cleanup call on both branches, so the disposing argument does not change behavior.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Cleanup first, then finalization suppressed; an exception from cleanup skips the
        /// suppression.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Wrapper deriving from OCStepShape_ShapeRepresentation, built with the same
    /// copy-into-own-block constructors as OCStepShape_PlusMinusTolerance.
    /// </summary>
    public class OCStepShape_PointRepresentation : OCStepShape_ShapeRepresentation
    {
        /// <summary>
        /// The base is built through its OCDummy path, then NativeHandle is set to a new block
        /// holding a copy of the 8 bytes at handle, with ownership true.
        /// </summary>
        public unsafe OCStepShape_PointRepresentation(void* handle) : base((OCDummy)null)
        {
            // Stays false until construction completes, so the finally can tell success from
            // failure.
            bool __dispose__ = false;
            try
            {
                // An 8-byte allocation; a null return is carried through as a null NativeHandle.
                global::Handle_StepShape_PointRepresentation* a_1 = (global::Handle_StepShape_PointRepresentation*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_PointRepresentation* __retval__;
                // The inner try covers the copy and HandleIncrementCount, the two steps that may
                // fail after allocation.
                try
                {
                    // The source pointer is only read when the allocation succeeded.
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // Counts the new block rather than the caller's; the cast is needed
                        // because HandleIncrementCount takes a Handle_Standard_Transient pointer.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Marks the copy-and-count step as complete, including when the allocation was
                    // null.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Runs only on exception: HandleDestructor and the block are passed to
                    // ___CxxCallUnwindDelDtor.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                // Keeps the new block, so two wrappers built from the same address hold two
                // distinct blocks with equal contents.
                NativeHandle = __retval__;
                _isOwner = true;
                __dispose__ = true;
            }
            finally
            {
                // Reached only when construction threw; disposes the base part with disposing
                // true.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Identical to the one-argument form except that _isOwner takes isOwner, which does not
        /// affect the allocation, the copy or the count call.
        /// </summary>
        public unsafe OCStepShape_PointRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool __dispose__ = false;
            try
            {
                // Same 8-byte block request; null skips the copy.
                global::Handle_StepShape_PointRepresentation* a_1 = (global::Handle_StepShape_PointRepresentation*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_PointRepresentation* __retval__;
                try
                {
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // The count call targets the copy stored in this wrapper.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Set on both the allocated and the null path so the unwind call below is
                    // skipped.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Unwinding only, with the same destructor call as the one-argument
                    // constructor.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                NativeHandle = __retval__;
                // The only line that differs from the one-argument constructor.
                _isOwner = isOwner;
                __dispose__ = true;
            }
            finally
            {
                // Base disposal on failure only.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Hands dummy to the OCStepShape_ShapeRepresentation constructor and leaves NativeHandle
        /// null without allocating.
        /// </summary>
        public unsafe OCStepShape_PointRepresentation(OCDummy dummy) : base(dummy)
        {
            bool __dispose__ = false;
            try
            {
                // A null NativeHandle makes GetHandle return null.
                NativeHandle = null;
                __dispose__ = true;
            }
            finally
            {
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Casts NativeHandle to the handle type for this entity; the value is the wrapper's own
        /// block, not the address given to the constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepShape_PointRepresentation* GetHandle()
        {
            return (global::Handle_StepShape_PointRepresentation*)NativeHandle;
        }
    }

    public partial class OCRWStepShape_RWPointRepresentation : IDisposable
    {
        /// <summary>
        /// Holds the caller's pointer unchanged; GetHandle casts it to the RW point type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Ownership flag, left false by the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Direct store with ownership set to true.
        /// </summary>
        public unsafe OCRWStepShape_RWPointRepresentation(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Direct store with caller-chosen ownership.
        /// </summary>
        public unsafe OCRWStepShape_RWPointRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// dummy is unused; the result points at nothing.
        /// </summary>
        public unsafe OCRWStepShape_RWPointRepresentation(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// No validation; returns whatever pointer was stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepShape_RWPointRepresentation* GetHandle()
        {
            return (global::RWStepShape_RWPointRepresentation*)NativeHandle;
        }

        /// <summary>
        /// The disposing argument is checked but both branches run __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Calls the virtual Dispose(true), so a subclass override takes part, and then suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Wrapper deriving from OCStepShape_Loop, built with the same own-block copy scheme as the
    /// other OCStepShape_* classes.
    /// </summary>
    public class OCStepShape_PolyLoop : OCStepShape_Loop
    {
        /// <summary>
        /// Constructs the OCStepShape_Loop base via OCDummy, then allocates, copies and counts a
        /// new handle block; handle must be readable when the allocation succeeds.
        /// </summary>
        public unsafe OCStepShape_PolyLoop(void* handle) : base((OCDummy)null)
        {
            // Outer success marker, as in the classes above.
            bool __dispose__ = false;
            try
            {
                // Block of 8 bytes for one long-sized handle value.
                global::Handle_StepShape_PolyLoop* a_1 = (global::Handle_StepShape_PolyLoop*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_PolyLoop* __retval__;
                try
                {
                    // No dereference of handle when the allocation returned null.
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // Counts the wrapper's copy, not the source.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Reached whenever the inner step finishes without throwing.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Interrupted-step cleanup through ___CxxCallUnwindDelDtor with
                    // HandleDestructor.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                // NativeHandle becomes the new block or null.
                NativeHandle = __retval__;
                _isOwner = true;
                __dispose__ = true;
            }
            finally
            {
                // Runs base disposal only if an exception escaped construction.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Same as the one-argument constructor, except that ownership comes from isOwner.
        /// </summary>
        public unsafe OCStepShape_PolyLoop(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool __dispose__ = false;
            try
            {
                // Allocation of the 8-byte handle block.
                global::Handle_StepShape_PolyLoop* a_1 = (global::Handle_StepShape_PolyLoop*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_PolyLoop* __retval__;
                try
                {
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // Count call on the new block.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Inner step marked complete.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Only when the inner step threw.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                NativeHandle = __retval__;
                // isOwner is stored; nothing else depends on it here.
                _isOwner = isOwner;
                __dispose__ = true;
            }
            finally
            {
                // Failure-only disposal of the base part.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Passes dummy to OCStepShape_Loop and leaves NativeHandle null.
        /// </summary>
        public unsafe OCStepShape_PolyLoop(OCDummy dummy) : base(dummy)
        {
            bool __dispose__ = false;
            try
            {
                NativeHandle = null;
                __dispose__ = true;
            }
            finally
            {
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns the PolyLoop handle block held by the wrapper, or null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepShape_PolyLoop* GetHandle()
        {
            return (global::Handle_StepShape_PolyLoop*)NativeHandle;
        }
    }

    public partial class OCRWStepShape_RWPolyLoop : IDisposable
    {
        /// <summary>
        /// Caller's pointer, stored without copying.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Owner by default.
        /// </summary>
        public unsafe OCRWStepShape_RWPolyLoop(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Ownership chosen by the caller.
        /// </summary>
        public unsafe OCRWStepShape_RWPolyLoop(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Null handle, with ownership left at false.
        /// </summary>
        public unsafe OCRWStepShape_RWPolyLoop(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Reinterprets the stored pointer as the RW poly-loop type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepShape_RWPolyLoop* GetHandle()
        {
            return (global::RWStepShape_RWPolyLoop*)NativeHandle;
        }

        /// <summary>
        /// Cleanup is identical for both values of disposing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Cleanup, then finalization suppressed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Derives from OCMMgt_TShared, like OCStepShape_PlusMinusTolerance, and uses the same
    /// handle-copy constructors.
    /// </summary>
    public class OCStepShape_PrecisionQualifier : OCMMgt_TShared
    {
        /// <summary>
        /// OCDummy base construction followed by a new handle block copied from the 8 bytes at
        /// handle; owner is true.
        /// </summary>
        public unsafe OCStepShape_PrecisionQualifier(void* handle) : base((OCDummy)null)
        {
            bool __dispose__ = false;
            try
            {
                // Eight-byte allocation; may be null.
                global::Handle_StepShape_PrecisionQualifier* a_1 = (global::Handle_StepShape_PrecisionQualifier*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_PrecisionQualifier* __retval__;
                try
                {
                    // Copy and count happen only for a non-null block.
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // HandleIncrementCount is given the new block cast to the
                        // Handle_Standard_Transient pointer type.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Completion marker that disarms the unwind call.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Exception path: the block goes to ___CxxCallUnwindDelDtor with
                    // HandleDestructor.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                // Keeps the copied block as the native handle.
                NativeHandle = __retval__;
                _isOwner = true;
                __dispose__ = true;
            }
            finally
            {
                // Disposes the base part if any earlier step threw.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Caller-chosen ownership; the block copy is made the same way either way.
        /// </summary>
        public unsafe OCStepShape_PrecisionQualifier(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool __dispose__ = false;
            try
            {
                // Same 8-byte allocation as the one-argument constructor.
                global::Handle_StepShape_PrecisionQualifier* a_1 = (global::Handle_StepShape_PrecisionQualifier*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_PrecisionQualifier* __retval__;
                try
                {
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // Counts the wrapper's own block.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Completion marker.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Unwind cleanup only on exception.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                NativeHandle = __retval__;
                // Ownership taken from the argument.
                _isOwner = isOwner;
                __dispose__ = true;
            }
            finally
            {
                // Failure-only base disposal.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// No allocation; NativeHandle stays null.
        /// </summary>
        public unsafe OCStepShape_PrecisionQualifier(OCDummy dummy) : base(dummy)
        {
            bool __dispose__ = false;
            try
            {
                NativeHandle = null;
                __dispose__ = true;
            }
            finally
            {
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Cast of the wrapper's block, or null for dummy-built instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepShape_PrecisionQualifier* GetHandle()
        {
            return (global::Handle_StepShape_PrecisionQualifier*)NativeHandle;
        }
    }

    public partial class OCRWStepShape_RWPrecisionQualifier : IDisposable
    {
        /// <summary>
        /// Pointer kept exactly as passed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Stores handle and claims ownership.
        /// </summary>
        public unsafe OCRWStepShape_RWPrecisionQualifier(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Stores handle with the ownership the caller supplies.
        /// </summary>
        public unsafe OCRWStepShape_RWPrecisionQualifier(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves the wrapper empty with a null NativeHandle.
        /// </summary>
        public unsafe OCRWStepShape_RWPrecisionQualifier(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Unchecked cast to the RW precision-qualifier pointer type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepShape_RWPrecisionQualifier* GetHandle()
        {
            return (global::RWStepShape_RWPrecisionQualifier*)NativeHandle;
        }

        /// <summary>
        /// Same call regardless of disposing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Runs Dispose(true) and then stops any later finalizer run.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Derives from OCStepRepr_RepresentationItem and follows the same own-block handle
    /// construction as the other OCStepShape_* wrappers.
    /// </summary>
    public class OCStepShape_QualifiedRepresentationItem : OCStepRepr_RepresentationItem
    {
        /// <summary>
        /// Base built via OCDummy; NativeHandle gets a fresh 8-byte copy of the value at handle,
        /// and ownership is true.
        /// </summary>
        public unsafe OCStepShape_QualifiedRepresentationItem(void* handle) : base((OCDummy)null)
        {
            bool __dispose__ = false;
            try
            {
                // Allocation that may return null, in which case handle is never read.
                global::Handle_StepShape_QualifiedRepresentationItem* a_1 = (global::Handle_StepShape_QualifiedRepresentationItem*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_QualifiedRepresentationItem* __retval__;
                try
                {
                    // Guards both the copy and the count call.
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // Count call on the copied block.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Inner step done; the unwind call is skipped.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Only when copy or count threw.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                // Stores the new block, distinct from handle.
                NativeHandle = __retval__;
                _isOwner = true;
                __dispose__ = true;
            }
            finally
            {
                // Base disposal only on failure.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Same steps as the one-argument constructor, with ownership from isOwner.
        /// </summary>
        public unsafe OCStepShape_QualifiedRepresentationItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool __dispose__ = false;
            try
            {
                // Eight-byte block for the copied handle value.
                global::Handle_StepShape_QualifiedRepresentationItem* a_1 = (global::Handle_StepShape_QualifiedRepresentationItem*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_QualifiedRepresentationItem* __retval__;
                try
                {
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // Counts this wrapper's copy.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Completion marker for the inner step.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Exception-only unwind cleanup.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                NativeHandle = __retval__;
                // Only ownership differs from the one-argument form.
                _isOwner = isOwner;
                __dispose__ = true;
            }
            finally
            {
                // Failure-only disposal.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Passes dummy to the OCStepRepr_RepresentationItem base and allocates nothing.
        /// </summary>
        public unsafe OCStepShape_QualifiedRepresentationItem(OCDummy dummy) : base(dummy)
        {
            bool __dispose__ = false;
            try
            {
                NativeHandle = null;
                __dispose__ = true;
            }
            finally
            {
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns the stored block cast to this entity's handle type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepShape_QualifiedRepresentationItem* GetHandle()
        {
            return (global::Handle_StepShape_QualifiedRepresentationItem*)NativeHandle;
        }
    }

    public partial class OCRWStepShape_RWQualifiedRepresentationItem : IDisposable
    {
        /// <summary>
        /// Unmodified caller pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Direct store, owner true.
        /// </summary>
        public unsafe OCRWStepShape_RWQualifiedRepresentationItem(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Direct store with caller-chosen ownership.
        /// </summary>
        public unsafe OCRWStepShape_RWQualifiedRepresentationItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Null handle, ownership false by default.
        /// </summary>
        public unsafe OCRWStepShape_RWQualifiedRepresentationItem(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Cast without a check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepShape_RWQualifiedRepresentationItem* GetHandle()
        {
            return (global::RWStepShape_RWQualifiedRepresentationItem*)NativeHandle;
        }

        /// <summary>
        /// __OCCleanUp__ runs on either branch.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Cleanup, then finalization suppressed only if cleanup returned normally.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Derives from OCStepShape_SweptAreaSolid with the same copy-into-own-block constructors.
    /// </summary>
    public class OCStepShape_RevolvedAreaSolid : OCStepShape_SweptAreaSolid
    {
        /// <summary>
        /// Builds the swept-area base via OCDummy, then copies the 8 bytes at handle into a new
        /// counted block; owner is true.
        /// </summary>
        public unsafe OCStepShape_RevolvedAreaSolid(void* handle) : base((OCDummy)null)
        {
            bool __dispose__ = false;
            try
            {
                // 8-byte allocation; null propagates to NativeHandle.
                global::Handle_StepShape_RevolvedAreaSolid* a_1 = (global::Handle_StepShape_RevolvedAreaSolid*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_RevolvedAreaSolid* __retval__;
                try
                {
                    // The copy requires a successful allocation.
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // The count call is made on the new block.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Marks the copy-and-count step complete.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Runs the unwind destructor call only on exception.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                // The wrapper keeps its own block rather than handle.
                NativeHandle = __retval__;
                _isOwner = true;
                __dispose__ = true;
            }
            finally
            {
                // Disposes the partly built base part after a failure.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Caller-chosen ownership; otherwise identical to the one-argument form.
        /// </summary>
        public unsafe OCStepShape_RevolvedAreaSolid(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool __dispose__ = false;
            try
            {
                // Same allocation of one handle-sized block.
                global::Handle_StepShape_RevolvedAreaSolid* a_1 = (global::Handle_StepShape_RevolvedAreaSolid*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_RevolvedAreaSolid* __retval__;
                try
                {
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // The new block is counted.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Inner completion marker.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Exception-only cleanup of the block.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                NativeHandle = __retval__;
                // Ownership from the argument.
                _isOwner = isOwner;
                __dispose__ = true;
            }
            finally
            {
                // Base disposal if construction did not finish.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Dummy path: the base gets dummy and NativeHandle stays null.
        /// </summary>
        public unsafe OCStepShape_RevolvedAreaSolid(OCDummy dummy) : base(dummy)
        {
            bool __dispose__ = false;
            try
            {
                NativeHandle = null;
                __dispose__ = true;
            }
            finally
            {
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns the stored revolved-area handle block or null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepShape_RevolvedAreaSolid* GetHandle()
        {
            return (global::Handle_StepShape_RevolvedAreaSolid*)NativeHandle;
        }
    }

    public partial class OCRWStepShape_RWRevolvedAreaSolid : IDisposable
    {
        /// <summary>
        /// Stores the pointer given, with no copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Owner by default.
        /// </summary>
        public unsafe OCRWStepShape_RWRevolvedAreaSolid(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Ownership from the caller.
        /// </summary>
        public unsafe OCRWStepShape_RWRevolvedAreaSolid(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Empty wrapper with a null handle.
        /// </summary>
        public unsafe OCRWStepShape_RWRevolvedAreaSolid(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Unchecked reinterpretation of NativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepShape_RWRevolvedAreaSolid* GetHandle()
        {
            return (global::RWStepShape_RWRevolvedAreaSolid*)NativeHandle;
        }

        /// <summary>
        /// Both branches perform the same cleanup.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Cleanup, then SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Derives from OCStepShape_SweptFaceSolid and uses the same handle-block scheme as the sibling
    /// OCStepShape_* classes.
    /// </summary>
    public class OCStepShape_RevolvedFaceSolid : OCStepShape_SweptFaceSolid
    {
        /// <summary>
        /// Swept-face base built via OCDummy; NativeHandle gets a newly allocated, counted copy of
        /// the handle value, owner true.
        /// </summary>
        public unsafe OCStepShape_RevolvedFaceSolid(void* handle) : base((OCDummy)null)
        {
            bool __dispose__ = false;
            try
            {
                // 8-byte block; null means NativeHandle becomes null and handle is not read.
                global::Handle_StepShape_RevolvedFaceSolid* a_1 = (global::Handle_StepShape_RevolvedFaceSolid*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_RevolvedFaceSolid* __retval__;
                try
                {
                    // Null check before reading handle.
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // Counts the wrapper's new block.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Set on both outcomes of the null check.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Unwind cleanup only when the inner step threw.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                // Keeps the copied block as the native handle.
                NativeHandle = __retval__;
                _isOwner = true;
                __dispose__ = true;
            }
            finally
            {
                // Failure-only disposal of the base part.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Caller-chosen ownership, with the same allocation, copy and count.
        /// </summary>
        public unsafe OCStepShape_RevolvedFaceSolid(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool __dispose__ = false;
            try
            {
                // One handle-sized allocation.
                global::Handle_StepShape_RevolvedFaceSolid* a_1 = (global::Handle_StepShape_RevolvedFaceSolid*)global::Module1.HandleAlloc(8ul);
                bool __ctorFailed__ = false;
                global::Handle_StepShape_RevolvedFaceSolid* __retval__;
                try
                {
                    if (a_1 != null)
                    {
                        *((long*)a_1) = *((long*)handle);
                        // Count call on the wrapper's copy.
                        global::Module1.HandleIncrementCount((global::Handle_Standard_Transient*)a_1);
                        __retval__ = a_1;
                    }
                    else
                        __retval__ = null;
                    // Marks the inner step complete.
                    __ctorFailed__ = true;
                }
                finally
                {
                    // Exception-only destructor handoff.
                    if (!__ctorFailed__)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.HandleDestructor), (void*)a_1);
                }
                NativeHandle = __retval__;
                // The only difference from the one-argument constructor.
                _isOwner = isOwner;
                __dispose__ = true;
            }
            finally
            {
                // Base disposal after a failed construction.
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Passes dummy to the OCStepShape_SweptFaceSolid base; no block is allocated.
        /// </summary>
        public unsafe OCStepShape_RevolvedFaceSolid(OCDummy dummy) : base(dummy)
        {
            bool __dispose__ = false;
            try
            {
                NativeHandle = null;
                __dispose__ = true;
            }
            finally
            {
                if (!__dispose__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns the revolved-face handle block held by this wrapper, or null for dummy-built or
        /// failed-allocation instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepShape_RevolvedFaceSolid* GetHandle()
        {
            return (global::Handle_StepShape_RevolvedFaceSolid*)NativeHandle;
        }
    }
}
