/*
 * Wraps native geometry, intersection and approximation objects in managed classes that each keep
 * a raw pointer in NativeHandle plus an _isOwner flag. Two construction patterns appear. The
 * OCLaw_BSpline, OCGeomFill_*, OCIntPatch_Line and OCGeomFill_UniformSection wrappers allocate an
 * 8-byte native block, copy the caller's handle into it and pass it to Module1.AddReference, while
 * the other wrappers store the caller's pointer as is. Callers construct from a pointer, read it
 * back typed through GetHandle, and in the IDisposable partial classes end with Dispose, which
 * routes to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Wraps a handle-typed native object: NativeHandle points at a separately allocated 8-byte
    /// copy of the caller's handle, not at the caller's own storage, so the caller may release its
    /// handle after construction.
    /// </summary>
    public class OCLaw_BSpline : OCMMgt_TShared
    {
        
        /// <summary>
        /// Passes a null OCDummy to the base constructor and then fills NativeHandle here. handle
        /// must be non-null and point at at least 8 readable bytes, because its first 8 bytes are
        /// read as a long.
        /// </summary>
        public unsafe OCLaw_BSpline(void* handle) : base((OCDummy)null)
        {
            try 
            { 
                // Requests exactly 8 bytes, the size of the long copied below, so the block holds
                // one handle value and nothing more.
                Handle_Law_BSpline* copy = (Handle_Law_BSpline*) Module1.AllocateNative(8UL);
                try
                {
                    // If AllocateNative returns null, both the copy and AddReference are skipped;
                    // the null pointer still reaches NativeHandle below, and GetHandle then
                    // returns null.
                    if (copy != null)
                    {
                        *(long*) copy = *(long*) handle;
                        // Runs only after the 8 bytes are written, since before that the block has
                        // no valid content. The block is cast to Handle_Standard_Transient*, the
                        // one pointer type every handle wrapper here passes to AddReference.
                        Module1.AddReference((Handle_Standard_Transient*)copy);
                    }
                }
                catch
                {
                    // Frees the block only when the copy or AddReference throws, so it is not left
                    // allocated with nothing pointing at it; the rethrow then reaches the outer
                    // catch, which calls base.Dispose(true) as well.
                    Module1.FreeNative(copy); throw;
                }
                // The field receives the new block, not handle, so GetHandle later returns the
                // wrapper's own copy.
                NativeHandle = copy;
                // Owner by default; use the two-argument constructor to build a wrapper that does
                // not own the handle.
                _isOwner = true; 
            }
            catch 
            { 
                // Any failure in the body, including a rethrow from the inner catch, reaches here;
                // base.Dispose(true) is called before the exception continues to the caller.
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// Same copy-and-AddReference steps as the one-argument constructor; isOwner is stored as
        /// given instead of forcing true.
        /// </summary>
        public unsafe OCLaw_BSpline(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try 
            { 
                Handle_Law_BSpline* copy = (Handle_Law_BSpline*) Module1.AllocateNative(8UL);
                try
                {
                    if (copy != null)
                    {
                        *(long*) copy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*)copy);
                    }
                }
                catch
                {
                    Module1.FreeNative(copy); throw;
                }
                NativeHandle = copy;
                // Set only after the copy succeeded, so an exception above leaves this field
                // unset.
                _isOwner = isOwner; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// Forwards dummy to the base and leaves NativeHandle null; _isOwner is not assigned and so
        /// keeps the bool default false.
        /// </summary>
        public unsafe OCLaw_BSpline(OCDummy dummy) : base(dummy)
        {
            try 
            {
                NativeHandle = null;
            }
            catch 
            {
                base.Dispose(true); throw;
            }
        }

        /// <summary>
        /// Reinterprets NativeHandle as Handle_Law_BSpline* without checking; it is null for a
        /// dummy-built wrapper or after a failed allocation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Law_BSpline* GetHandle()
        { return (Handle_Law_BSpline*) NativeHandle; }

    }
    /// <summary>
    /// Same handle-copy pattern as OCLaw_BSpline, for GeomFill_TgtField handles;
    /// OCGeomFill_TgtOnCoons derives from it.
    /// </summary>
    public class OCGeomFill_TgtField : OCMMgt_TShared
    {
        
        /// <summary>
        /// handle is read as one long, so it must be a valid non-null pointer to a handle of at
        /// least 8 bytes.
        /// </summary>
        public unsafe OCGeomFill_TgtField(void* handle) : base((OCDummy)null)
        {
            try 
            { 
                // Allocation, copy and AddReference follow the same order as above: allocate,
                // write 8 bytes, then add the reference.
                Handle_GeomFill_TgtField* copy = (Handle_GeomFill_TgtField*) Module1.AllocateNative(8UL);
                try
                {
                    if (copy != null)
                    {
                        *(long*) copy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*)copy);
                    }
                }
                catch
                {
                    // Releases the just-allocated block before rethrowing, so a failure does not
                    // keep the 8 bytes allocated.
                    Module1.FreeNative(copy); throw;
                }
                // The wrapper keeps its own copy; later calls read through this pointer, never
                // through the original handle.
                NativeHandle = copy;
                _isOwner = true; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// Caller chooses ownership; the copy and AddReference still happen whatever isOwner is.
        /// </summary>
        public unsafe OCGeomFill_TgtField(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try 
            { 
                Handle_GeomFill_TgtField* copy = (Handle_GeomFill_TgtField*) Module1.AllocateNative(8UL);
                try
                {
                    if (copy != null)
                    {
                        *(long*) copy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*)copy);
                    }
                }
                catch
                {
                    Module1.FreeNative(copy); throw;
                }
                NativeHandle = copy;
                _isOwner = isOwner; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// Also the constructor OCGeomFill_TgtOnCoons reaches through base((OCDummy)null); it sets
        /// NativeHandle to null, which the derived constructor then overwrites.
        /// </summary>
        public unsafe OCGeomFill_TgtField(OCDummy dummy) : base(dummy)
        {
            try 
            {
                NativeHandle = null;
            }
            catch 
            {
                base.Dispose(true); throw;
            }
        }

        /// <summary>
        /// Returns the stored pointer typed as Handle_GeomFill_TgtField*; a derived wrapper's block
        /// is returned the same way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_GeomFill_TgtField* GetHandle()
        { return (Handle_GeomFill_TgtField*) NativeHandle; }

    }
    /// <summary>
    /// Derived wrapper whose constructors go through OCGeomFill_TgtField(OCDummy) and then allocate
    /// their own 8-byte handle copy, so NativeHandle is null only between the two constructor
    /// bodies.
    /// </summary>
    public class OCGeomFill_TgtOnCoons : OCGeomFill_TgtField
    {
        
        /// <summary>
        /// Example: base((OCDummy)null) runs the TgtField dummy constructor, NativeHandle becomes
        /// null, then this body stores the fresh copy, leaving one block for the whole object.
        /// </summary>
        public unsafe OCGeomFill_TgtOnCoons(void* handle) : base((OCDummy)null)
        {
            try 
            { 
                // Copies the caller's GeomFill_TgtOnCoons handle into a new 8-byte block before
                // AddReference, in the same order as the base class.
                Handle_GeomFill_TgtOnCoons* copy = (Handle_GeomFill_TgtOnCoons*) Module1.AllocateNative(8UL);
                try
                {
                    if (copy != null)
                    {
                        *(long*) copy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*)copy);
                    }
                }
                catch
                {
                    Module1.FreeNative(copy); throw;
                }
                // Overwrites the null the base dummy constructor left, so both GetHandle versions
                // see this block.
                NativeHandle = copy;
                _isOwner = true; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// Same as the one-argument form, except _isOwner comes from the caller.
        /// </summary>
        public unsafe OCGeomFill_TgtOnCoons(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try 
            { 
                Handle_GeomFill_TgtOnCoons* copy = (Handle_GeomFill_TgtOnCoons*) Module1.AllocateNative(8UL);
                try
                {
                    if (copy != null)
                    {
                        *(long*) copy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*)copy);
                    }
                }
                catch
                {
                    Module1.FreeNative(copy); throw;
                }
                NativeHandle = copy;
                _isOwner = isOwner; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// Passes dummy through to OCGeomFill_TgtField, whose constructor also nulls NativeHandle,
        /// and nulls it again here.
        /// </summary>
        public unsafe OCGeomFill_TgtOnCoons(OCDummy dummy) : base(dummy)
        {
            try 
            {
                NativeHandle = null;
            }
            catch 
            {
                base.Dispose(true); throw;
            }
        }

        /// <summary>
        /// Hides the base GetHandle with new: through an OCGeomFill_TgtField reference the same
        /// pointer comes back as Handle_GeomFill_TgtField*, through this type as
        /// Handle_GeomFill_TgtOnCoons*.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_GeomFill_TgtOnCoons* GetHandle()
        { return (Handle_GeomFill_TgtOnCoons*) NativeHandle; }

    }
    /// <summary>
    /// Handle-copy wrapper for GeomFill_UniformSection built on OCGeomFill_SectionLaw; it reuses
    /// that base's NativeHandle, _isOwner and Dispose(bool).
    /// </summary>
    public class OCGeomFill_UniformSection : OCGeomFill_SectionLaw
    {
        
        /// <summary>
        /// Requires a non-null handle with at least 8 readable bytes; its first 8 bytes become the
        /// content of the wrapper's own block.
        /// </summary>
        public unsafe OCGeomFill_UniformSection(void* handle) : base((OCDummy)null)
        {
            try 
            { 
                Handle_GeomFill_UniformSection* copy = (Handle_GeomFill_UniformSection*) Module1.AllocateNative(8UL);
                try
                {
                    if (copy != null)
                    {
                        *(long*) copy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*)copy);
                    }
                }
                catch
                {
                    Module1.FreeNative(copy); throw;
                }
                // A null result from AllocateNative is stored as is and not reported.
                NativeHandle = copy;
                _isOwner = true; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// Ownership comes from isOwner; the copy and AddReference happen either way.
        /// </summary>
        public unsafe OCGeomFill_UniformSection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try 
            { 
                Handle_GeomFill_UniformSection* copy = (Handle_GeomFill_UniformSection*) Module1.AllocateNative(8UL);
                try
                {
                    if (copy != null)
                    {
                        *(long*) copy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*)copy);
                    }
                }
                catch
                {
                    Module1.FreeNative(copy); throw;
                }
                NativeHandle = copy;
                _isOwner = isOwner; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        public unsafe OCGeomFill_UniformSection(OCDummy dummy) : base(dummy)
        {
            try 
            {
                NativeHandle = null;
            }
            catch 
            {
                base.Dispose(true); throw;
            }
        }

        /// <summary>
        /// Hides the base GetHandle with new, returning the same NativeHandle cast to
        /// Handle_GeomFill_UniformSection*.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_GeomFill_UniformSection* GetHandle()
        { return (Handle_GeomFill_UniformSection*) NativeHandle; }

    }
    public partial class OCGeomInt : IDisposable
    {
        /// <summary>
        /// Raw, untyped pointer to the native object; this class does not copy it, so it is the
        /// caller's pointer itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Recorded by the constructors for use in cleanup; the dummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// Stores the pointer directly without allocation or AddReference, and marks the wrapper as
        /// owner.
        /// </summary>
        public unsafe OCGeomInt(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGeomInt(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// The dummy argument is not read; the wrapper starts with a null pointer and _isOwner
        /// false.
        /// </summary>
        public unsafe OCGeomInt(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Casts NativeHandle to GeomInt* with no null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomInt* GetHandle()
        { return (GeomInt*) NativeHandle; }
        
        /// <summary>
        /// Both private release helpers delegate to __OCCleanUp__, the same call Dispose(bool)
        /// makes.
        /// </summary>
        private void ReleaseOnDispose() { __OCCleanUp__(); }
        
        private void ReleaseOnFinalize() { __OCCleanUp__(); }
        
        /// <summary>
        /// Both branches below call __OCCleanUp__, so Dispose(true) and Dispose(false) run the same
        /// cleanup.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        { 
            if(disposing)
                { __OCCleanUp__(); }
            else
                { __OCCleanUp__(); }
        }
        
        /// <summary>
        /// Public dispose path: runs Dispose(true) first and only then tells the runtime to skip
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Placed after cleanup so that, if Dispose(true) throws, the finalization request is
            // left unchanged.
            System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Plain pointer wrapper over an OCmath_BFGS base: the handle is stored as given, with no
    /// handle copy and no AddReference.
    /// </summary>
    public class OCGeomInt_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfWLApprox : OCmath_BFGS
    {
        
        public unsafe OCGeomInt_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfWLApprox(void* handle) : base((OCDummy)null)
        {
            try 
            { 
                // Unlike the handle wrappers above, no native memory is allocated here, so the
                // catch below guards only these two assignments.
                NativeHandle = handle;
                _isOwner = true; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// Same as the one-argument constructor with caller-chosen ownership.
        /// </summary>
        public unsafe OCGeomInt_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfWLApprox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try 
            { 
                NativeHandle = handle;
                _isOwner = isOwner; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// Forwards dummy to OCmath_BFGS and leaves NativeHandle null.
        /// </summary>
        public unsafe OCGeomInt_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfWLApprox(OCDummy dummy) : base(dummy)
        {
            try 
            {
                NativeHandle = null;
            }
            catch 
            {
                base.Dispose(true); throw;
            }
        }

        /// <summary>
        /// Hides the base GetHandle with new and returns NativeHandle as the specific gradient
        /// type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe GeomInt_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfWLApprox* GetHandle()
        { return (GeomInt_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfWLApprox*) NativeHandle; }

    }
    public partial class OCGeomInt_TheMultiLineOfWLApprox : IDisposable
    {
        /// <summary>
        /// Stores the caller's pointer directly; no copy and no reference counting.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set to true by the single-pointer constructor, to the caller's choice by the
        /// two-argument one, and left false by the dummy one.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCGeomInt_TheMultiLineOfWLApprox(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGeomInt_TheMultiLineOfWLApprox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Produces an empty wrapper with a null pointer; GetHandle returns null until NativeHandle
        /// is set.
        /// </summary>
        public unsafe OCGeomInt_TheMultiLineOfWLApprox(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomInt_TheMultiLineOfWLApprox* GetHandle()
        { return (GeomInt_TheMultiLineOfWLApprox*) NativeHandle; }
        
        private void ReleaseOnDispose() { __OCCleanUp__(); }
        
        private void ReleaseOnFinalize() { __OCCleanUp__(); }
        
        /// <summary>
        /// The disposing flag does not change the outcome: either branch calls __OCCleanUp__.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        { 
            if(disposing)
                { __OCCleanUp__(); }
            else
                { __OCCleanUp__(); }
        }
        
        /// <summary>
        /// Dispose(true) runs, then SuppressFinalize keeps the runtime from finalizing this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Pointer wrapper over OCmath_MultipleVarFunctionWithGradient; the base constructor receives a
    /// null OCDummy and this constructor sets the pointer afterwards.
    /// </summary>
    public class OCGeomInt_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfWLApprox : OCmath_MultipleVarFunctionWithGradient
    {
        
        public unsafe OCGeomInt_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfWLApprox(void* handle) : base((OCDummy)null)
        {
            try 
            { 
                // Caller's pointer stored unchanged and owned by default.
                NativeHandle = handle;
                _isOwner = true; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        public unsafe OCGeomInt_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfWLApprox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try 
            { 
                NativeHandle = handle;
                _isOwner = isOwner; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// The dummy path leaves the wrapper with no native object.
        /// </summary>
        public unsafe OCGeomInt_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfWLApprox(OCDummy dummy) : base(dummy)
        {
            try 
            {
                NativeHandle = null;
            }
            catch 
            {
                base.Dispose(true); throw;
            }
        }

        /// <summary>
        /// Hides the base GetHandle with new, returning the same field typed for this function
        /// class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe GeomInt_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfWLApprox* GetHandle()
        { return (GeomInt_BSpParFunctionOfMyBSplGradientOfTheComputeLineOfWLApprox*) NativeHandle; }

    }
    public partial class OCGeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox : IDisposable
    {
        /// <summary>
        /// Direct pointer to the native least-squares object, as passed in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        
        public unsafe OCGeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves NativeHandle null and _isOwner at its default false.
        /// </summary>
        public unsafe OCGeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* GetHandle()
        { return (GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox*) NativeHandle; }
        
        private void ReleaseOnDispose() { __OCCleanUp__(); }
        
        private void ReleaseOnFinalize() { __OCCleanUp__(); }
        
        /// <summary>
        /// Same cleanup on both paths, through __OCCleanUp__.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        { 
            if(disposing)
                { __OCCleanUp__(); }
            else
                { __OCCleanUp__(); }
        }
        
        /// <summary>
        /// Cleanup runs before SuppressFinalize is called.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Pointer wrapper over OCmath_BFGS with the same constructors as the other BFGS wrapper,
    /// differing only in the native type GetHandle returns.
    /// </summary>
    public class OCGeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox : OCmath_BFGS
    {
        
        public unsafe OCGeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox(void* handle) : base((OCDummy)null)
        {
            try 
            { 
                // No allocation, so nothing is freed on failure; the catch only forwards to
                // base.Dispose(true).
                NativeHandle = handle;
                _isOwner = true; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        public unsafe OCGeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try 
            { 
                NativeHandle = handle;
                _isOwner = isOwner; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// Null native pointer; the wrapper exists without a backing object.
        /// </summary>
        public unsafe OCGeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox(OCDummy dummy) : base(dummy)
        {
            try 
            {
                NativeHandle = null;
            }
            catch 
            {
                base.Dispose(true); throw;
            }
        }

        /// <summary>
        /// Same stored pointer, cast to this class's native type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox* GetHandle()
        { return (GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox*) NativeHandle; }

    }
    /// <summary>
    /// Third BFGS pointer wrapper; constructors store the given pointer and ownership flag
    /// unchanged.
    /// </summary>
    public class OCGeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox : OCmath_BFGS
    {
        
        public unsafe OCGeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox(void* handle) : base((OCDummy)null)
        {
            try 
            { 
                // Pointer kept as given and marked owned.
                NativeHandle = handle;
                _isOwner = true; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        public unsafe OCGeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try 
            { 
                NativeHandle = handle;
                _isOwner = isOwner; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// Dummy path: base constructor with dummy, then a null pointer.
        /// </summary>
        public unsafe OCGeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox(OCDummy dummy) : base(dummy)
        {
            try 
            {
                NativeHandle = null;
            }
            catch 
            {
                base.Dispose(true); throw;
            }
        }

        /// <summary>
        /// Casts the same NativeHandle field to this wrapper's native type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox* GetHandle()
        { return (GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox*) NativeHandle; }

    }
    public partial class OCGeomInt_IntSS : IDisposable
    {
        /// <summary>
        /// Pointer to the native surface intersection object, kept exactly as passed to the
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        
        public unsafe OCGeomInt_IntSS(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGeomInt_IntSS(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Builds a wrapper with no native object; _isOwner stays false.
        /// </summary>
        public unsafe OCGeomInt_IntSS(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomInt_IntSS* GetHandle()
        { return (GeomInt_IntSS*) NativeHandle; }
        
        private void ReleaseOnDispose() { __OCCleanUp__(); }
        
        private void ReleaseOnFinalize() { __OCCleanUp__(); }
        
        /// <summary>
        /// The same __OCCleanUp__ call runs whether disposing is true or false.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        { 
            if(disposing)
                { __OCCleanUp__(); }
            else
                { __OCCleanUp__(); }
        }
        
        /// <summary>
        /// Cleanup first, then finalization is suppressed for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Handle-copy wrapper for IntPatch_Line, built with the same allocate, copy and AddReference
    /// sequence as OCLaw_BSpline.
    /// </summary>
    public class OCIntPatch_Line : OCMMgt_TShared
    {
        
        public unsafe OCIntPatch_Line(void* handle) : base((OCDummy)null)
        {
            try 
            { 
                // One 8-byte block per wrapper; the caller's handle value is copied into it before
                // AddReference.
                Handle_IntPatch_Line* copy = (Handle_IntPatch_Line*) Module1.AllocateNative(8UL);
                try
                {
                    if (copy != null)
                    {
                        *(long*) copy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*)copy);
                    }
                }
                catch
                {
                    // Frees the block if copying or AddReference throws, then lets the outer catch
                    // call base.Dispose(true).
                    Module1.FreeNative(copy); throw;
                }
                // NativeHandle holds this wrapper's block, or null if AllocateNative returned
                // null.
                NativeHandle = copy;
                _isOwner = true; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        /// <summary>
        /// Same sequence with ownership set from isOwner.
        /// </summary>
        public unsafe OCIntPatch_Line(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try 
            { 
                Handle_IntPatch_Line* copy = (Handle_IntPatch_Line*) Module1.AllocateNative(8UL);
                try
                {
                    if (copy != null)
                    {
                        *(long*) copy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*)copy);
                    }
                }
                catch
                {
                    Module1.FreeNative(copy); throw;
                }
                NativeHandle = copy;
                _isOwner = isOwner; 
            }
            catch 
            { 
                base.Dispose(true); throw;
            } 
        }

        public unsafe OCIntPatch_Line(OCDummy dummy) : base(dummy)
        {
            try 
            {
                NativeHandle = null;
            }
            catch 
            {
                base.Dispose(true); throw;
            }
        }

        /// <summary>
        /// Returns the wrapper's own copy typed as Handle_IntPatch_Line*, not the pointer passed to
        /// the constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_IntPatch_Line* GetHandle()
        { return (Handle_IntPatch_Line*) NativeHandle; }

    }
    public partial class OCGeomInt_LineConstructor : IDisposable
    {
        /// <summary>
        /// Direct pointer to the native line-constructor object, as supplied.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        
        public unsafe OCGeomInt_LineConstructor(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGeomInt_LineConstructor(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// No native object is attached; GetHandle returns null.
        /// </summary>
        public unsafe OCGeomInt_LineConstructor(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomInt_LineConstructor* GetHandle()
        { return (GeomInt_LineConstructor*) NativeHandle; }
        
        private void ReleaseOnDispose() { __OCCleanUp__(); }
        
        private void ReleaseOnFinalize() { __OCCleanUp__(); }
        
        /// <summary>
        /// Either value of disposing leads to the same __OCCleanUp__ call.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        { 
            if(disposing)
                { __OCCleanUp__(); }
            else
                { __OCCleanUp__(); }
        }
        
        /// <summary>
        /// Runs Dispose(true), then SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
    public partial class OCIntPatch_Point : IDisposable
    {
        /// <summary>
        /// Direct pointer to the native intersection point, not copied.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        
        public unsafe OCIntPatch_Point(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCIntPatch_Point(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// The dummy is ignored; the pointer is null and _isOwner false.
        /// </summary>
        public unsafe OCIntPatch_Point(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPatch_Point* GetHandle()
        { return (IntPatch_Point*) NativeHandle; }
        
        private void ReleaseOnDispose() { __OCCleanUp__(); }
        
        private void ReleaseOnFinalize() { __OCCleanUp__(); }
        
        /// <summary>
        /// Cleanup is the same on both branches.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        { 
            if(disposing)
                { __OCCleanUp__(); }
            else
                { __OCCleanUp__(); }
        }
        
        /// <summary>
        /// Dispose(true) runs first; SuppressFinalize follows only if it returns normally.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
}
