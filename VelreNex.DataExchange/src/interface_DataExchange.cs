/*
 * Wraps native object pointers in managed classes for a set of sequence-node, array, handle-array
 * and transformation-operator types. Classes that derive from OCTCollection_SeqNode,
 * OCMMgt_TShared or OCStepGeom_CartesianTransformationOperator do not keep the caller's pointer.
 * They copy its first 8 bytes into a slot returned by Module1.cwns, pass that slot to
 * Module1.cwnp, and store the slot as NativeHandle. The IDisposable array classes store the
 * incoming pointer as given. Every class offers an owning constructor, a constructor with explicit
 * ownership, and an OCDummy constructor that leaves NativeHandle null; GetHandle reinterprets
 * NativeHandle as the typed native pointer.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed wrapper for an element-material sequence node; NativeHandle and _isOwner come from
    /// OCTCollection_SeqNode and are set here, after the base constructor has run with a null
    /// OCDummy.
    /// </summary>
    public class OCStepElement_SequenceNodeOfSequenceOfElementMaterial : OCTCollection_SeqNode
    {
        /// <summary>
        /// Builds a new 8-byte slot from the caller's handle rather than keeping the pointer
        /// itself, and marks the instance as owner. The handle must point to at least 8 readable
        /// bytes, because its first long is read without any null check.
        /// </summary>
        public unsafe OCStepElement_SequenceNodeOfSequenceOfElementMaterial(void* handle)
            : base((OCDummy)null)
        {
            // Stays false until NativeHandle and _isOwner are both assigned, so the outer finally
            // can tell a normal exit from an exception.
            bool flag = false;
            try
            {
                // Module1.cwns is asked for 8 bytes, which is the size of the single long copied
                // into it below.
                Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial* handle_StepElement_SequenceNodeOfSequenceOfElementMaterial = (Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial*)Module1.cwns(8uL);
                bool flag2 = false;
                Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial* ptr;
                Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial* ptr2;
                try
                {
                    // On a null slot nothing is copied and NativeHandle ends up null; otherwise
                    // the first long at handle is copied into the slot before Module1.cwnp is
                    // called on it.
                    if (handle_StepElement_SequenceNodeOfSequenceOfElementMaterial != null)
                    {
                        *(long*)handle_StepElement_SequenceNodeOfSequenceOfElementMaterial = *(long*)handle;
                        // The slot is passed to cwnp as a Handle_Standard_Transient pointer, so
                        // the same call serves every handle type in this file.
                        Module1.cwnp((Handle_Standard_Transient*)handle_StepElement_SequenceNodeOfSequenceOfElementMaterial);
                        ptr = handle_StepElement_SequenceNodeOfSequenceOfElementMaterial;
                    }
                    else
                    {
                        ptr = null;
                    }
                    // ptr2 is the value that outlives the try block and becomes NativeHandle.
                    ptr2 = ptr;
                    // Set only after the copy and the cwnp call both return; an exception from
                    // either leaves it false.
                    flag2 = true;
                }
                finally
                {
                    // Runs the unwind call only when the copy or cwnp threw. On a normal exit the
                    // slot is kept, because NativeHandle takes ownership of it.
                    if (!flag2)
                    {
                        // Hands Module1.avnj and the half-built slot to ___CxxCallUnwindDelDtor,
                        // so the slot from cwns is not left behind when construction fails part
                        // way.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)handle_StepElement_SequenceNodeOfSequenceOfElementMaterial);
                    }
                }
                // From here on, GetHandle returns this slot, not the pointer the caller passed in.
                NativeHandle = ptr2;
                // The one-argument constructor always claims ownership; use the two-argument form
                // to wrap a handle without it.
                _isOwner = true;
                flag = true;
            }
            finally
            {
                // Any exception after the base constructor ran, including one rethrown from the
                // inner finally, leads to base.Dispose(true) before it propagates.
                if (!flag)
                {
                    // Gives the base class a chance to release whatever it set up, since a failed
                    // constructor leaves no object for the caller to dispose.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same copy-and-register steps as the one-argument constructor, except that ownership
        /// comes from the caller instead of being fixed at true.
        /// </summary>
        public unsafe OCStepElement_SequenceNodeOfSequenceOfElementMaterial(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial* handle_StepElement_SequenceNodeOfSequenceOfElementMaterial = (Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial*)Module1.cwns(8uL);
                bool flag2 = false;
                Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial* ptr;
                Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial* ptr2;
                try
                {
                    // A null slot from cwns skips the copy and the cwnp call, and results in a
                    // null NativeHandle.
                    if (handle_StepElement_SequenceNodeOfSequenceOfElementMaterial != null)
                    {
                        *(long*)handle_StepElement_SequenceNodeOfSequenceOfElementMaterial = *(long*)handle;
                        Module1.cwnp((Handle_Standard_Transient*)handle_StepElement_SequenceNodeOfSequenceOfElementMaterial);
                        ptr = handle_StepElement_SequenceNodeOfSequenceOfElementMaterial;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                    flag2 = true;
                }
                finally
                {
                    // Only an exception thrown between the cwns call and flag2 = true triggers the
                    // unwind call.
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)handle_StepElement_SequenceNodeOfSequenceOfElementMaterial);
                    }
                }
                NativeHandle = ptr2;
                // With isOwner false, the instance still holds the newly made slot, but records
                // that it does not own it.
                _isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Reached only when the body threw; the exception keeps propagating after
                    // base.Dispose(true) returns.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Builds an empty wrapper: the dummy goes to the base constructor, no slot is requested,
        /// and _isOwner keeps its default of false.
        /// </summary>
        public unsafe OCStepElement_SequenceNodeOfSequenceOfElementMaterial(OCDummy dummy)
            : base(dummy)
        {
            bool flag = false;
            try
            {
                // A null NativeHandle makes GetHandle return null for instances built this way.
                NativeHandle = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns NativeHandle cast to the typed handle pointer, with no check or copy; the result
        /// is null for OCDummy-constructed instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial* GetHandle()
        {
            Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial* result = (Handle_StepElement_SequenceNodeOfSequenceOfElementMaterial*)NativeHandle;
            return result;
        }
    }

    /// <summary>
    /// Managed wrapper for a surface-element-purpose-member sequence node, built on the same
    /// copy-into-a-new-slot scheme as the element-material node.
    /// </summary>
    public class OCStepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember : OCTCollection_SeqNode
    {
        /// <summary>
        /// Copies the first long at handle into a new 8-byte slot, calls cwnp on the slot, and
        /// marks the instance as owner; handle must not be null.
        /// </summary>
        public unsafe OCStepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember(void* handle)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // As with the element-material node, cwns is asked for exactly 8 bytes to hold the
                // copied long.
                Handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember* handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember = (Handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember*)Module1.cwns(8uL);
                bool flag2 = false;
                Handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember* ptr;
                Handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember* ptr2;
                try
                {
                    // If cwns returned null, the copy and the cwnp call are skipped and
                    // NativeHandle becomes null.
                    if (handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember != null)
                    {
                        *(long*)handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember = *(long*)handle;
                        Module1.cwnp((Handle_Standard_Transient*)handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember);
                        ptr = handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        // Runs only if an exception escaped the copy or cwnp; it passes avnj and
                        // the slot to the unwind helper.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember);
                    }
                }
                // Stores the slot, not the caller's pointer; two wrappers built from the same
                // handle therefore hold different slots.
                NativeHandle = ptr2;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                // A false flag means the body threw after the base constructor ran, so
                // base.Dispose(true) is called before the exception propagates.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same steps as the one-argument constructor, with caller-supplied ownership; here the
        /// slot local is named ptr, and ptr2 and ptr3 carry the result.
        /// </summary>
        public unsafe OCStepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // ptr is the raw cwns result; it is also what the unwind call receives if the copy
                // or cwnp throws.
                Handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember* ptr = (Handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember*)Module1.cwns(8uL);
                bool flag2 = false;
                Handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember* ptr2;
                Handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember* ptr3;
                try
                {
                    // A null ptr yields a null NativeHandle with no copy and no cwnp call.
                    if (ptr != null)
                    {
                        *(long*)ptr = *(long*)handle;
                        Module1.cwnp((Handle_Standard_Transient*)ptr);
                        ptr2 = ptr;
                    }
                    else
                    {
                        ptr2 = null;
                    }
                    ptr3 = ptr2;
                    // Marks that the copy and registration finished, so the finally below keeps
                    // the slot.
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        // Receives ptr, the slot from cwns, and not ptr2 or ptr3; on the failure
                        // path those two locals are never assigned.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)ptr);
                    }
                }
                NativeHandle = ptr3;
                // Ownership follows the argument: with isOwner true this matches the one-argument
                // constructor.
                _isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Leaves NativeHandle null and requests no slot; _isOwner stays false by default.
        /// </summary>
        public unsafe OCStepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember(OCDummy dummy)
            : base(dummy)
        {
            bool flag = false;
            try
            {
                NativeHandle = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Unchecked cast of NativeHandle to the member-node handle type; returns null when the
        /// instance was built from an OCDummy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember* GetHandle()
        {
            Handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember* result = (Handle_StepElement_SequenceNodeOfSequenceOfSurfaceElementPurposeMember*)NativeHandle;
            return result;
        }
    }

    public partial class OCStepGeom_Array1OfBoundaryCurve : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native array; the constructors store the caller's pointer here
        /// directly, without copying it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Records whether this wrapper owns the native array; the one-argument constructor sets it
        /// true, and the OCDummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Wraps the pointer as given and claims ownership; no slot is made and no native call is
        /// made.
        /// </summary>
        public unsafe OCStepGeom_Array1OfBoundaryCurve(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Same as the one-argument form, but ownership comes from the caller; pass false to wrap
        /// memory that something else frees.
        /// </summary>
        public unsafe OCStepGeom_Array1OfBoundaryCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// The dummy is not stored; only NativeHandle is set to null.
        /// </summary>
        public unsafe OCStepGeom_Array1OfBoundaryCurve(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Reinterprets NativeHandle as the array type; because the pointer was stored without
        /// copying, this returns exactly what the constructor received.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepGeom_Array1OfBoundaryCurve* GetHandle()
        {
            StepGeom_Array1OfBoundaryCurve* result = (StepGeom_Array1OfBoundaryCurve*)NativeHandle;
            return result;
        }

        /// <summary>
        /// Routes disposal to __OCCleanUp__, the same routine used on finalization.
        /// </summary>
        private void OnDisposing()
        {
            __OCCleanUp__();
        }

        private void OnFinalizing()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Calls __OCCleanUp__ whether disposing is true or false, so explicit disposal and
        /// finalizer-driven cleanup go through one routine.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
                return;
            }
            __OCCleanUp__();
        }

        /// <summary>
        /// Standard dispose entry point: cleans up via Dispose(true), then stops the finalizer from
        /// running a second cleanup.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepGeom_Array1OfCartesianPoint : IDisposable
    {
        /// <summary>
        /// Holds the caller's pointer to the native point array unchanged; it is null after the
        /// OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Ownership flag, true by default from the one-argument constructor, caller-chosen in the
        /// two-argument one, and false after the OCDummy one.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Keeps the given pointer and marks the wrapper as owner; a null pointer is accepted and
        /// stored as is.
        /// </summary>
        public unsafe OCStepGeom_Array1OfCartesianPoint(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStepGeom_Array1OfCartesianPoint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Produces a wrapper with a null NativeHandle and _isOwner left false.
        /// </summary>
        public unsafe OCStepGeom_Array1OfCartesianPoint(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Returns NativeHandle cast to the point-array type, without any copy or check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepGeom_Array1OfCartesianPoint* GetHandle()
        {
            StepGeom_Array1OfCartesianPoint* result = (StepGeom_Array1OfCartesianPoint*)NativeHandle;
            return result;
        }

        private void OnDisposing()
        {
            __OCCleanUp__();
        }

        private void OnFinalizing()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Both branches end in __OCCleanUp__; the disposing flag only decides which return path is
        /// taken.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
                return;
            }
            __OCCleanUp__();
        }

        /// <summary>
        /// Calling Dispose marks the object so the garbage collector skips its finalizer after
        /// cleanup.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepGeom_Array1OfCompositeCurveSegment : IDisposable
    {
        /// <summary>
        /// Pointer to the native segment array, stored directly from the constructor argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Stores handle directly and sets _isOwner to true.
        /// </summary>
        public unsafe OCStepGeom_Array1OfCompositeCurveSegment(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Stores handle directly; isOwner decides whether this wrapper is recorded as owner.
        /// </summary>
        public unsafe OCStepGeom_Array1OfCompositeCurveSegment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Null NativeHandle, default false ownership.
        /// </summary>
        public unsafe OCStepGeom_Array1OfCompositeCurveSegment(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Casts the stored pointer back to the segment-array type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepGeom_Array1OfCompositeCurveSegment* GetHandle()
        {
            StepGeom_Array1OfCompositeCurveSegment* result = (StepGeom_Array1OfCompositeCurveSegment*)NativeHandle;
            return result;
        }

        private void OnDisposing()
        {
            __OCCleanUp__();
        }

        private void OnFinalizing()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Reaches __OCCleanUp__ on both the disposing and the finalizer path.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
                return;
            }
            __OCCleanUp__();
        }

        /// <summary>
        /// Dispose(true) runs first, so GC.SuppressFinalize is reached only if the cleanup returns
        /// without throwing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepGeom_Array1OfCurve : IDisposable
    {
        /// <summary>
        /// Pointer to the native curve array exactly as supplied, with no intermediate slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Owning wrapper around the given pointer.
        /// </summary>
        public unsafe OCStepGeom_Array1OfCurve(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Wrapper around the given pointer with caller-chosen ownership.
        /// </summary>
        public unsafe OCStepGeom_Array1OfCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Empty wrapper: NativeHandle is null.
        /// </summary>
        public unsafe OCStepGeom_Array1OfCurve(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Returns the stored pointer typed as the curve array; null if built from an OCDummy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepGeom_Array1OfCurve* GetHandle()
        {
            StepGeom_Array1OfCurve* result = (StepGeom_Array1OfCurve*)NativeHandle;
            return result;
        }

        private void OnDisposing()
        {
            __OCCleanUp__();
        }

        private void OnFinalizing()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Cleanup goes through __OCCleanUp__ for either value of disposing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
                return;
            }
            __OCCleanUp__();
        }

        /// <summary>
        /// Runs cleanup, then suppresses finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepGeom_Array1OfPcurveOrSurface : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native curve-or-surface array, assigned straight from the constructor
        /// argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Stores the pointer and claims ownership.
        /// </summary>
        public unsafe OCStepGeom_Array1OfPcurveOrSurface(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Stores the pointer with the ownership the caller passes.
        /// </summary>
        public unsafe OCStepGeom_Array1OfPcurveOrSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Null NativeHandle; ownership left at false.
        /// </summary>
        public unsafe OCStepGeom_Array1OfPcurveOrSurface(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Cast of NativeHandle to the curve-or-surface array type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepGeom_Array1OfPcurveOrSurface* GetHandle()
        {
            StepGeom_Array1OfPcurveOrSurface* result = (StepGeom_Array1OfPcurveOrSurface*)NativeHandle;
            return result;
        }

        private void OnDisposing()
        {
            __OCCleanUp__();
        }

        private void OnFinalizing()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// __OCCleanUp__ is called on both the disposing branch and the fall-through branch.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
                return;
            }
            __OCCleanUp__();
        }

        /// <summary>
        /// Explicit disposal, after which the finalizer is suppressed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepGeom_Array1OfSurfaceBoundary : IDisposable
    {
        /// <summary>
        /// Caller-supplied pointer to the native boundary array, kept without copying.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Owning wrapper; the pointer is stored as is.
        /// </summary>
        public unsafe OCStepGeom_Array1OfSurfaceBoundary(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Non-copying wrapper with explicit ownership.
        /// </summary>
        public unsafe OCStepGeom_Array1OfSurfaceBoundary(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves the wrapper with a null pointer.
        /// </summary>
        public unsafe OCStepGeom_Array1OfSurfaceBoundary(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Typed view of NativeHandle as the boundary array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepGeom_Array1OfSurfaceBoundary* GetHandle()
        {
            StepGeom_Array1OfSurfaceBoundary* result = (StepGeom_Array1OfSurfaceBoundary*)NativeHandle;
            return result;
        }

        private void OnDisposing()
        {
            __OCCleanUp__();
        }

        private void OnFinalizing()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Either disposal path ends in __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
                return;
            }
            __OCCleanUp__();
        }

        /// <summary>
        /// Cleans up and then tells the garbage collector not to finalize.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepGeom_Array1OfTrimmingSelect : IDisposable
    {
        /// <summary>
        /// Pointer to the native trimming-select array, stored unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Stores handle and sets ownership to true.
        /// </summary>
        public unsafe OCStepGeom_Array1OfTrimmingSelect(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Stores handle and takes ownership from isOwner.
        /// </summary>
        public unsafe OCStepGeom_Array1OfTrimmingSelect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Null pointer, no ownership.
        /// </summary>
        public unsafe OCStepGeom_Array1OfTrimmingSelect(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Reinterprets the stored pointer as the trimming-select array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepGeom_Array1OfTrimmingSelect* GetHandle()
        {
            StepGeom_Array1OfTrimmingSelect* result = (StepGeom_Array1OfTrimmingSelect*)NativeHandle;
            return result;
        }

        private void OnDisposing()
        {
            __OCCleanUp__();
        }

        private void OnFinalizing()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Same cleanup routine for the disposing and non-disposing calls.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
                return;
            }
            __OCCleanUp__();
        }

        /// <summary>
        /// Disposes, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepGeom_Array2OfCartesianPoint : IDisposable
    {
        /// <summary>
        /// Pointer to the native two-dimensional point array, kept exactly as passed in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Owning wrapper around the given two-dimensional array pointer.
        /// </summary>
        public unsafe OCStepGeom_Array2OfCartesianPoint(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Wrapper with caller-set ownership; the pointer is not copied.
        /// </summary>
        public unsafe OCStepGeom_Array2OfCartesianPoint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Empty wrapper with null NativeHandle.
        /// </summary>
        public unsafe OCStepGeom_Array2OfCartesianPoint(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Returns NativeHandle typed as the two-dimensional point array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepGeom_Array2OfCartesianPoint* GetHandle()
        {
            StepGeom_Array2OfCartesianPoint* result = (StepGeom_Array2OfCartesianPoint*)NativeHandle;
            return result;
        }

        private void OnDisposing()
        {
            __OCCleanUp__();
        }

        private void OnFinalizing()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Both branches call __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
                return;
            }
            __OCCleanUp__();
        }

        /// <summary>
        /// Dispose(true), then GC.SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepGeom_Array2OfSurfacePatch : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native two-dimensional patch array, stored without an intermediate
        /// slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Stores the pointer and claims ownership.
        /// </summary>
        public unsafe OCStepGeom_Array2OfSurfacePatch(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Stores the pointer with explicit ownership.
        /// </summary>
        public unsafe OCStepGeom_Array2OfSurfacePatch(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Null-handle wrapper; _isOwner stays false.
        /// </summary>
        public unsafe OCStepGeom_Array2OfSurfacePatch(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Cast of the stored pointer to the patch-array type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepGeom_Array2OfSurfacePatch* GetHandle()
        {
            StepGeom_Array2OfSurfacePatch* result = (StepGeom_Array2OfSurfacePatch*)NativeHandle;
            return result;
        }

        private void OnDisposing()
        {
            __OCCleanUp__();
        }

        private void OnFinalizing()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// __OCCleanUp__ runs whichever way Dispose is called.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
                return;
            }
            __OCCleanUp__();
        }

        /// <summary>
        /// Runs disposal and then suppresses finalization for this wrapper.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Handle wrapper for a one-dimensional point array. Unlike OCStepGeom_Array1OfCartesianPoint,
    /// it copies the incoming handle into a new slot registered through cwnp, and its NativeHandle
    /// and _isOwner come from OCMMgt_TShared.
    /// </summary>
    public class OCStepGeom_HArray1OfCartesianPoint : OCMMgt_TShared
    {
        /// <summary>
        /// Requests an 8-byte slot, copies the first long at handle into it, registers it with
        /// cwnp, and takes ownership; handle must point to readable memory.
        /// </summary>
        public unsafe OCStepGeom_HArray1OfCartesianPoint(void* handle)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_HArray1OfCartesianPoint* handle_StepGeom_HArray1OfCartesianPoint = (Handle_StepGeom_HArray1OfCartesianPoint*)Module1.cwns(8uL);
                bool flag2 = false;
                Handle_StepGeom_HArray1OfCartesianPoint* ptr;
                Handle_StepGeom_HArray1OfCartesianPoint* ptr2;
                try
                {
                    // A null slot skips the copy and registration, leaving NativeHandle null.
                    if (handle_StepGeom_HArray1OfCartesianPoint != null)
                    {
                        *(long*)handle_StepGeom_HArray1OfCartesianPoint = *(long*)handle;
                        Module1.cwnp((Handle_Standard_Transient*)handle_StepGeom_HArray1OfCartesianPoint);
                        ptr = handle_StepGeom_HArray1OfCartesianPoint;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                    flag2 = true;
                }
                finally
                {
                    // If the copy or cwnp threw, the slot and avnj go to the unwind helper before
                    // the exception continues.
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)handle_StepGeom_HArray1OfCartesianPoint);
                    }
                }
                // NativeHandle refers to the new slot; the caller keeps its own handle untouched.
                NativeHandle = ptr2;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                // On failure after the base constructor ran, base.Dispose(true) is called so the
                // base does not stay half-built.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same slot copy and registration as the one-argument constructor, with ownership taken
        /// from isOwner.
        /// </summary>
        public unsafe OCStepGeom_HArray1OfCartesianPoint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_HArray1OfCartesianPoint* handle_StepGeom_HArray1OfCartesianPoint = (Handle_StepGeom_HArray1OfCartesianPoint*)Module1.cwns(8uL);
                bool flag2 = false;
                Handle_StepGeom_HArray1OfCartesianPoint* ptr;
                Handle_StepGeom_HArray1OfCartesianPoint* ptr2;
                try
                {
                    if (handle_StepGeom_HArray1OfCartesianPoint != null)
                    {
                        *(long*)handle_StepGeom_HArray1OfCartesianPoint = *(long*)handle;
                        Module1.cwnp((Handle_Standard_Transient*)handle_StepGeom_HArray1OfCartesianPoint);
                        ptr = handle_StepGeom_HArray1OfCartesianPoint;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)handle_StepGeom_HArray1OfCartesianPoint);
                    }
                }
                NativeHandle = ptr2;
                // Only the ownership flag differs from the one-argument constructor; the slot is
                // created and registered either way.
                _isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Empty handle-array wrapper: no slot, null NativeHandle, ownership at its default false.
        /// </summary>
        public unsafe OCStepGeom_HArray1OfCartesianPoint(OCDummy dummy)
            : base(dummy)
        {
            bool flag = false;
            try
            {
                NativeHandle = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Casts NativeHandle to the typed handle pointer; for copied handles this is the slot made
        /// in the constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepGeom_HArray1OfCartesianPoint* GetHandle()
        {
            Handle_StepGeom_HArray1OfCartesianPoint* result = (Handle_StepGeom_HArray1OfCartesianPoint*)NativeHandle;
            return result;
        }
    }

    /// <summary>
    /// Handle wrapper for a two-dimensional point array; it uses the same copy-into-a-new-slot
    /// construction as the one-dimensional handle array.
    /// </summary>
    public class OCStepGeom_HArray2OfCartesianPoint : OCMMgt_TShared
    {
        /// <summary>
        /// Copies the caller's 8-byte handle into a slot from cwns, passes it to cwnp, and marks
        /// the instance as owner.
        /// </summary>
        public unsafe OCStepGeom_HArray2OfCartesianPoint(void* handle)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_HArray2OfCartesianPoint* handle_StepGeom_HArray2OfCartesianPoint = (Handle_StepGeom_HArray2OfCartesianPoint*)Module1.cwns(8uL);
                bool flag2 = false;
                Handle_StepGeom_HArray2OfCartesianPoint* ptr;
                Handle_StepGeom_HArray2OfCartesianPoint* ptr2;
                try
                {
                    // No copy or registration happens when cwns returns null; NativeHandle then
                    // stays null.
                    if (handle_StepGeom_HArray2OfCartesianPoint != null)
                    {
                        *(long*)handle_StepGeom_HArray2OfCartesianPoint = *(long*)handle;
                        Module1.cwnp((Handle_Standard_Transient*)handle_StepGeom_HArray2OfCartesianPoint);
                        ptr = handle_StepGeom_HArray2OfCartesianPoint;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                    flag2 = true;
                }
                finally
                {
                    // Failure path only: the unwind helper receives avnj and the slot while the
                    // exception propagates.
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)handle_StepGeom_HArray2OfCartesianPoint);
                    }
                }
                NativeHandle = ptr2;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Ownership is caller-chosen; the slot creation and cwnp registration match the
        /// one-argument form.
        /// </summary>
        public unsafe OCStepGeom_HArray2OfCartesianPoint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_HArray2OfCartesianPoint* handle_StepGeom_HArray2OfCartesianPoint = (Handle_StepGeom_HArray2OfCartesianPoint*)Module1.cwns(8uL);
                bool flag2 = false;
                Handle_StepGeom_HArray2OfCartesianPoint* ptr;
                Handle_StepGeom_HArray2OfCartesianPoint* ptr2;
                try
                {
                    if (handle_StepGeom_HArray2OfCartesianPoint != null)
                    {
                        *(long*)handle_StepGeom_HArray2OfCartesianPoint = *(long*)handle;
                        Module1.cwnp((Handle_Standard_Transient*)handle_StepGeom_HArray2OfCartesianPoint);
                        ptr = handle_StepGeom_HArray2OfCartesianPoint;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)handle_StepGeom_HArray2OfCartesianPoint);
                    }
                }
                NativeHandle = ptr2;
                _isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Dummy construction: NativeHandle null, no native calls made.
        /// </summary>
        public unsafe OCStepGeom_HArray2OfCartesianPoint(OCDummy dummy)
            : base(dummy)
        {
            bool flag = false;
            try
            {
                NativeHandle = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns NativeHandle as the two-dimensional handle type without checking it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepGeom_HArray2OfCartesianPoint* GetHandle()
        {
            Handle_StepGeom_HArray2OfCartesianPoint* result = (Handle_StepGeom_HArray2OfCartesianPoint*)NativeHandle;
            return result;
        }
    }

    /// <summary>
    /// Handle wrapper for a 2d transformation operator; it sets its own NativeHandle after
    /// constructing OCStepGeom_CartesianTransformationOperator with a null dummy, so that the base
    /// does not build its own.
    /// </summary>
    public class OCStepGeom_CartesianTransformationOperator2d : OCStepGeom_CartesianTransformationOperator
    {
        /// <summary>
        /// Copies the first long at handle into a new 8-byte slot, registers the slot with cwnp
        /// through its transient-handle view, and claims ownership.
        /// </summary>
        public unsafe OCStepGeom_CartesianTransformationOperator2d(void* handle)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_CartesianTransformationOperator2d* handle_StepGeom_CartesianTransformationOperator2d = (Handle_StepGeom_CartesianTransformationOperator2d*)Module1.cwns(8uL);
                bool flag2 = false;
                Handle_StepGeom_CartesianTransformationOperator2d* ptr;
                Handle_StepGeom_CartesianTransformationOperator2d* ptr2;
                try
                {
                    // The copy and cwnp run only for a non-null slot; otherwise NativeHandle is
                    // set to null.
                    if (handle_StepGeom_CartesianTransformationOperator2d != null)
                    {
                        *(long*)handle_StepGeom_CartesianTransformationOperator2d = *(long*)handle;
                        Module1.cwnp((Handle_Standard_Transient*)handle_StepGeom_CartesianTransformationOperator2d);
                        ptr = handle_StepGeom_CartesianTransformationOperator2d;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                    flag2 = true;
                }
                finally
                {
                    // Reached with flag2 false only when the copy or cwnp threw; the slot is then
                    // handed to the unwind helper with avnj.
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)handle_StepGeom_CartesianTransformationOperator2d);
                    }
                }
                // Stores the slot, replacing the pointer value left by the base constructor's
                // null-dummy path.
                NativeHandle = ptr2;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                // Any exception after the base constructor ran leads to base.Dispose(true), then
                // continues outward.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Explicit-ownership variant; the slot is still made and registered.
        /// </summary>
        public unsafe OCStepGeom_CartesianTransformationOperator2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_CartesianTransformationOperator2d* handle_StepGeom_CartesianTransformationOperator2d = (Handle_StepGeom_CartesianTransformationOperator2d*)Module1.cwns(8uL);
                bool flag2 = false;
                Handle_StepGeom_CartesianTransformationOperator2d* ptr;
                Handle_StepGeom_CartesianTransformationOperator2d* ptr2;
                try
                {
                    if (handle_StepGeom_CartesianTransformationOperator2d != null)
                    {
                        *(long*)handle_StepGeom_CartesianTransformationOperator2d = *(long*)handle;
                        Module1.cwnp((Handle_Standard_Transient*)handle_StepGeom_CartesianTransformationOperator2d);
                        ptr = handle_StepGeom_CartesianTransformationOperator2d;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)handle_StepGeom_CartesianTransformationOperator2d);
                    }
                }
                NativeHandle = ptr2;
                // Ownership comes from the argument; for example, with isOwner false the wrapper
                // still holds its own slot but records no ownership.
                _isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Passes the dummy to the base and sets NativeHandle to null; no slot is created.
        /// </summary>
        public unsafe OCStepGeom_CartesianTransformationOperator2d(OCDummy dummy)
            : base(dummy)
        {
            bool flag = false;
            try
            {
                NativeHandle = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Reinterprets NativeHandle as the 2d-operator handle pointer; null after dummy
        /// construction.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepGeom_CartesianTransformationOperator2d* GetHandle()
        {
            Handle_StepGeom_CartesianTransformationOperator2d* result = (Handle_StepGeom_CartesianTransformationOperator2d*)NativeHandle;
            return result;
        }
    }
}
