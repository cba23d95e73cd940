/*
 * Wraps native STEP visual entities and their RW counterparts so that managed code can hold them
 * through a raw NativeHandle pointer. Entity wrappers such as OCStepVisual_ColourRgb first run a
 * base wrapper's OCDummy constructor. They then copy the caller's 8-byte handle value into newly
 * allocated native storage, pass that copy to Module1.BeginScope and store the copy's address. RW
 * wrappers are partial IDisposable classes that keep the given pointer itself without copying it,
 * and they route the finalizer and both Dispose paths to __OCCleanUp__. Every class records an
 * ownership flag beside the pointer, and GetHandle only reinterprets NativeHandle as the class's
 * native type.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for a camera-usage handle. It declares no NativeHandle or _isOwner of its own, so
    /// both are inherited from OCStepRepr_RepresentationMap. Code reading NativeHandle sees the
    /// address of this wrapper's private 8-byte copy, not the caller's pointer.
    /// </summary>
    public class OCStepVisual_CameraUsage : VelreNex.OCStepRepr_RepresentationMap
    {
        /// <summary>
        /// Owns the copy by default. handle must point at a readable 8-byte handle value because it
        /// is dereferenced with no null check. The caller keeps its own slot, and this object ends
        /// up pointing at a separate copy of the value.
        /// </summary>
        public unsafe OCStepVisual_CameraUsage(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // Reserves exactly 8 bytes, the size of the single long copied in below, so each
                // wrapper gets one slot of its own.
                global::Handle_StepVisual_CameraUsage* handleOfOCStepVisual_CameraUsage = (global::Handle_StepVisual_CameraUsage*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_CameraUsage* handleOfRetVal;
                    // If OperatorNew returns null, the copy and the BeginScope call are skipped
                    // and NativeHandle is set to null. Otherwise the value at handle is copied
                    // bitwise: if the caller's slot holds V, the new block holds V too, and
                    // NativeHandle points at the block, not at handle.
                    if (handleOfOCStepVisual_CameraUsage != (global::Handle_StepVisual_CameraUsage*)0L)
                    {
                        *(long*)handleOfOCStepVisual_CameraUsage = *(long*)handle;
                        // BeginScope is called on the copy, not on the caller's slot, after the
                        // value has been written, so it sees the real handle rather than
                        // uninitialised memory. The cast to Handle_Standard_Transient* lets this
                        // one entry point take every handle type in this file.
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_CameraUsage);
                        handleOfRetVal = handleOfOCStepVisual_CameraUsage;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_CameraUsage*)0L;
                    }
                    // NativeHandle is assigned only after the copy and BeginScope have succeeded.
                    // An exception before this point leaves the field as the base constructor left
                    // it, and the inner catch frees the block.
                    NativeHandle = (void*)handleOfRetVal;
                    // The one-argument form always marks the wrapper as the owner of its copied
                    // handle.
                    this._isOwner = true;
                }
                catch
                {
                    // If anything above throws, the fresh block goes to ___CxxCallUnwindDelDtor
                    // with OperatorDelete as the deleter, so the 8 bytes are released before the
                    // exception is rethrown to the outer handler.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_CameraUsage);
                    throw;
                }
            }
            catch
            {
                // Outer handler: whatever failed, base.Dispose(true) runs on the partly built
                // object before the original exception propagates.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Follows the same sequence as the one-argument constructor; only the ownership flag
        /// differs. isOwner is marshalled as a single byte (U1).
        /// </summary>
        public unsafe OCStepVisual_CameraUsage(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_CameraUsage* handleOfOCStepVisual_CameraUsage = (global::Handle_StepVisual_CameraUsage*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_CameraUsage* handleOfRetVal;
                    if (handleOfOCStepVisual_CameraUsage != (global::Handle_StepVisual_CameraUsage*)0L)
                    {
                        *(long*)handleOfOCStepVisual_CameraUsage = *(long*)handle;
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_CameraUsage);
                        handleOfRetVal = handleOfOCStepVisual_CameraUsage;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_CameraUsage*)0L;
                    }
                    NativeHandle = (void*)handleOfRetVal;
                    // With isOwner false the wrapper still allocates and keeps its own copy of the
                    // handle; only the recorded flag changes.
                    _isOwner = isOwner;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_CameraUsage);
                    throw;
                }
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Derived classes reach this through base(dummy). It allocates nothing and leaves
        /// NativeHandle null so the derived constructor can install its own copy. The dummy
        /// argument is only passed on and never read here.
        /// </summary>
        public unsafe OCStepVisual_CameraUsage(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0L;
            }
            catch
            {
                // Uses the same cleanup rule as the other constructors even though nothing is
                // allocated on this path.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Hidden from IntelliSense. Returns the address of the 8-byte copy, not the constructor's
        /// pointer. It returns null after the OCDummy path or after a failed allocation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_CameraUsage* GetHandle()
        {
            global::Handle_StepVisual_CameraUsage* result = (global::Handle_StepVisual_CameraUsage*)((void*)NativeHandle);
            return result;
        }
    }

    public partial class OCRWStepVisual_RWCameraUsage : IDisposable
    {
        /// <summary>
        /// Raw native pointer stored exactly as the constructor received it. Unlike the entity
        /// wrappers, no copy is made and BeginScope is not called, so it is valid only while the
        /// caller's object is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Set by the two pointer constructors. The OCDummy constructor never assigns it, so it
        /// stays false there.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Stores handle directly and defaults to owning it. A null handle is not rejected; it is
        /// simply stored.
        /// </summary>
        public unsafe OCRWStepVisual_RWCameraUsage(void* handle)
        {
            NativeHandle = (global::RWStepVisual_RWCameraUsage*)((void*)handle);
            _isOwner = true;
        }

        /// <summary>
        /// The caller chooses ownership; nothing is allocated or copied.
        /// </summary>
        public unsafe OCRWStepVisual_RWCameraUsage(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = (global::RWStepVisual_RWCameraUsage*)((void*)handle);
            _isOwner = isOwner;
        }

        /// <summary>
        /// Builds an unbound wrapper: NativeHandle is null and _isOwner keeps its default false.
        /// </summary>
        public unsafe OCRWStepVisual_RWCameraUsage(OCDummy dummy)
        {
            NativeHandle = (global::RWStepVisual_RWCameraUsage*)0L;
        }

        /// <summary>
        /// Returns the same address passed to the constructor, typed as the reader/writer, or null
        /// after the OCDummy path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWCameraUsage* GetHandle()
        {
            global::RWStepVisual_RWCameraUsage* result = (global::RWStepVisual_RWCameraUsage*)((void*)NativeHandle);
            return result;
        }

        /// <summary>
        /// Finalizer path. It runs only if Dispose() was never called, because Dispose() suppresses
        /// finalization.
        /// </summary>
        ~OCRWStepVisual_RWCameraUsage()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Both branches call __OCCleanUp__, so disposing and finalizing release the object the
        /// same way; the flag does not change behaviour here.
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
        /// Runs cleanup first, then GC.SuppressFinalize so the finalizer does not reach
        /// __OCCleanUp__ a second time. No field in this class records that cleanup already ran, so
        /// a repeated Dispose() calls it again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepVisual_RWColour : IDisposable
    {
        /// <summary>
        /// Same layout as the other RW wrappers: the constructor argument is stored as is, next to
        /// an ownership flag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Owns the pointer by default; it is kept, not copied.
        /// </summary>
        public unsafe OCRWStepVisual_RWColour(void* handle)
        {
            NativeHandle = (global::RWStepVisual_RWColour*)((void*)handle);
            _isOwner = true;
        }

        /// <summary>
        /// Ownership comes from the caller; the pointer is stored unchanged.
        /// </summary>
        public unsafe OCRWStepVisual_RWColour(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = (global::RWStepVisual_RWColour*)((void*)handle);
            _isOwner = isOwner;
        }

        /// <summary>
        /// Unbound instance: null pointer and _isOwner left false.
        /// </summary>
        public unsafe OCRWStepVisual_RWColour(OCDummy dummy)
        {
            NativeHandle = (global::RWStepVisual_RWColour*)0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWColour* GetHandle()
        {
            global::RWStepVisual_RWColour* result = (global::RWStepVisual_RWColour*)((void*)NativeHandle);
            return result;
        }

        /// <summary>
        /// Skipped once Dispose() has called GC.SuppressFinalize.
        /// </summary>
        ~OCRWStepVisual_RWColour()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Both values of disposing lead to the same __OCCleanUp__ call.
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
        /// Disposes, then stops the finalizer from repeating the cleanup.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Entity wrapper that is also a base: OCStepVisual_ColourRgb reaches it through the OCDummy
    /// constructor below, which only clears NativeHandle. A ColourRgb instance therefore allocates
    /// one handle copy, in its own constructor, not one per inheritance level.
    /// </summary>
    public class OCStepVisual_ColourSpecification : VelreNex.OCStepVisual_Colour
    {
        /// <summary>
        /// Copies the 8-byte value at handle into a new block and owns it by default. handle must
        /// be non-null because it is read without a check.
        /// </summary>
        public unsafe OCStepVisual_ColourSpecification(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // One 8-byte slot holds the copied handle value.
                global::Handle_StepVisual_ColourSpecification* handleOfOCStepVisual_ColourSpecification = (global::Handle_StepVisual_ColourSpecification*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_ColourSpecification* handleOfRetVal;
                    // A null allocation leaves NativeHandle null and skips BeginScope, yet the
                    // constructor still completes normally.
                    if (handleOfOCStepVisual_ColourSpecification != (global::Handle_StepVisual_ColourSpecification*)0L)
                    {
                        *(long*)handleOfOCStepVisual_ColourSpecification = *(long*)handle;
                        // Registers the copy, cast to Handle_Standard_Transient*, as every entity
                        // wrapper here does.
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_ColourSpecification);
                        handleOfRetVal = handleOfOCStepVisual_ColourSpecification;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_ColourSpecification*)0L;
                    }
                    NativeHandle = (void*)handleOfRetVal;
                    this._isOwner = true;
                }
                catch
                {
                    // Frees the block through OperatorDelete before rethrowing.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_ColourSpecification);
                    throw;
                }
            }
            catch
            {
                // Disposes the partial object, then lets the exception continue.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// isOwner only sets the flag; the copy and BeginScope happen regardless.
        /// </summary>
        public unsafe OCStepVisual_ColourSpecification(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_ColourSpecification* handleOfOCStepVisual_ColourSpecification = (global::Handle_StepVisual_ColourSpecification*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_ColourSpecification* handleOfRetVal;
                    if (handleOfOCStepVisual_ColourSpecification != (global::Handle_StepVisual_ColourSpecification*)0L)
                    {
                        *(long*)handleOfOCStepVisual_ColourSpecification = *(long*)handle;
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_ColourSpecification);
                        handleOfRetVal = handleOfOCStepVisual_ColourSpecification;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_ColourSpecification*)0L;
                    }
                    NativeHandle = (void*)handleOfRetVal;
                    _isOwner = isOwner;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_ColourSpecification);
                    throw;
                }
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// This is the path OCStepVisual_ColourRgb uses. It clears NativeHandle and leaves
        /// allocation to the derived constructor.
        /// </summary>
        public unsafe OCStepVisual_ColourSpecification(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the inherited NativeHandle typed as a colour-specification handle pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_ColourSpecification* GetHandle()
        {
            global::Handle_StepVisual_ColourSpecification* result = (global::Handle_StepVisual_ColourSpecification*)((void*)NativeHandle);
            return result;
        }
    }

    /// <summary>
    /// Worked chain for new OCStepVisual_ColourRgb(p): ColourSpecification(OCDummy null) runs first
    /// and sets NativeHandle to null. This constructor then allocates 8 bytes, copies *p into them
    /// and stores the block's address. NativeHandle ends up pointing at one copy, read back as
    /// Handle_StepVisual_ColourRgb.
    /// </summary>
    public class OCStepVisual_ColourRgb : VelreNex.OCStepVisual_ColourSpecification
    {
        public unsafe OCStepVisual_ColourRgb(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // Reserves the single 8-byte slot for this wrapper's copy.
                global::Handle_StepVisual_ColourRgb* handleOfOCStepVisual_ColourRgb = (global::Handle_StepVisual_ColourRgb*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_ColourRgb* handleOfRetVal;
                    // Copies only when the allocation succeeded; otherwise NativeHandle becomes
                    // null.
                    if (handleOfOCStepVisual_ColourRgb != (global::Handle_StepVisual_ColourRgb*)0L)
                    {
                        *(long*)handleOfOCStepVisual_ColourRgb = *(long*)handle;
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_ColourRgb);
                        handleOfRetVal = handleOfOCStepVisual_ColourRgb;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_ColourRgb*)0L;
                    }
                    // Overwrites the null left by the base's OCDummy path.
                    NativeHandle = (void*)handleOfRetVal;
                    this._isOwner = true;
                }
                catch
                {
                    // On failure the slot is handed to ___CxxCallUnwindDelDtor with OperatorDelete
                    // as deleter.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_ColourRgb);
                    throw;
                }
            }
            catch
            {
                // base.Dispose(true) runs before rethrowing so the partly built wrapper is
                // disposed.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same steps as above with a caller-chosen ownership flag.
        /// </summary>
        public unsafe OCStepVisual_ColourRgb(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_ColourRgb* handleOfOCStepVisual_ColourRgb = (global::Handle_StepVisual_ColourRgb*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_ColourRgb* handleOfRetVal;
                    if (handleOfOCStepVisual_ColourRgb != (global::Handle_StepVisual_ColourRgb*)0L)
                    {
                        *(long*)handleOfOCStepVisual_ColourRgb = *(long*)handle;
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_ColourRgb);
                        handleOfRetVal = handleOfOCStepVisual_ColourRgb;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_ColourRgb*)0L;
                    }
                    NativeHandle = (void*)handleOfRetVal;
                    _isOwner = isOwner;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_ColourRgb);
                    throw;
                }
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Lets classes derived from this one bind their own handle; nothing is allocated here.
        /// </summary>
        public unsafe OCStepVisual_ColourRgb(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the address of the copied slot, or null if unbound.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_ColourRgb* GetHandle()
        {
            global::Handle_StepVisual_ColourRgb* result = (global::Handle_StepVisual_ColourRgb*)((void*)NativeHandle);
            return result;
        }
    }

    public partial class OCRWStepVisual_RWColourRgb : IDisposable
    {
        /// <summary>
        /// Pointer kept exactly as passed in, with no copy or registration.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Owning by default; null is stored without complaint.
        /// </summary>
        public unsafe OCRWStepVisual_RWColourRgb(void* handle)
        {
            NativeHandle = (global::RWStepVisual_RWColourRgb*)((void*)handle);
            _isOwner = true;
        }

        public unsafe OCRWStepVisual_RWColourRgb(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = (global::RWStepVisual_RWColourRgb*)((void*)handle);
            _isOwner = isOwner;
        }

        /// <summary>
        /// Unbound wrapper with a null pointer and _isOwner false.
        /// </summary>
        public unsafe OCRWStepVisual_RWColourRgb(OCDummy dummy)
        {
            NativeHandle = (global::RWStepVisual_RWColourRgb*)0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWColourRgb* GetHandle()
        {
            global::RWStepVisual_RWColourRgb* result = (global::RWStepVisual_RWColourRgb*)((void*)NativeHandle);
            return result;
        }

        /// <summary>
        /// Runs only when Dispose() was not called first.
        /// </summary>
        ~OCRWStepVisual_RWColourRgb()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// The same cleanup runs whether called from Dispose() or the finalizer.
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
        /// Cleanup, then suppression of the finalizer so it does not run the cleanup again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepVisual_RWColourSpecification : IDisposable
    {
        /// <summary>
        /// Raw reader/writer pointer, stored without a copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Takes the pointer as given and marks it owned.
        /// </summary>
        public unsafe OCRWStepVisual_RWColourSpecification(void* handle)
        {
            NativeHandle = (global::RWStepVisual_RWColourSpecification*)((void*)handle);
            _isOwner = true;
        }

        public unsafe OCRWStepVisual_RWColourSpecification(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = (global::RWStepVisual_RWColourSpecification*)((void*)handle);
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves the wrapper unbound: null pointer, _isOwner false.
        /// </summary>
        public unsafe OCRWStepVisual_RWColourSpecification(OCDummy dummy)
        {
            NativeHandle = (global::RWStepVisual_RWColourSpecification*)0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWColourSpecification* GetHandle()
        {
            global::RWStepVisual_RWColourSpecification* result = (global::RWStepVisual_RWColourSpecification*)((void*)NativeHandle);
            return result;
        }

        /// <summary>
        /// Finalizer fallback to the shared cleanup routine.
        /// </summary>
        ~OCRWStepVisual_RWColourSpecification()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// disposing does not alter behaviour; both branches clean up.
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
        /// After Dispose(true), GC.SuppressFinalize keeps the finalizer from repeating the cleanup.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Composite-text wrapper and the base of OCStepVisual_CompositeTextWithExtent, which enters
    /// through this class's OCDummy constructor.
    /// </summary>
    public class OCStepVisual_CompositeText : VelreNex.OCStepGeom_GeometricRepresentationItem
    {
        /// <summary>
        /// Copies the handle value into its own 8-byte block and owns it by default. handle must be
        /// readable.
        /// </summary>
        public unsafe OCStepVisual_CompositeText(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // Allocation for the private copy of the handle value.
                global::Handle_StepVisual_CompositeText* handleOfOCStepVisual_CompositeText = (global::Handle_StepVisual_CompositeText*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_CompositeText* handleOfRetVal;
                    // The copy and registration happen only for a non-null block.
                    if (handleOfOCStepVisual_CompositeText != (global::Handle_StepVisual_CompositeText*)0L)
                    {
                        *(long*)handleOfOCStepVisual_CompositeText = *(long*)handle;
                        // BeginScope receives the new block, never the caller's pointer.
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_CompositeText);
                        handleOfRetVal = handleOfOCStepVisual_CompositeText;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_CompositeText*)0L;
                    }
                    // Publishes the block's address only after registration succeeded.
                    NativeHandle = (void*)handleOfRetVal;
                    this._isOwner = true;
                }
                catch
                {
                    // Frees the block when a later step throws.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_CompositeText);
                    throw;
                }
            }
            catch
            {
                // Disposes the partly built wrapper, then rethrows.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Identical work with the ownership flag supplied by the caller.
        /// </summary>
        public unsafe OCStepVisual_CompositeText(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_CompositeText* handleOfOCStepVisual_CompositeText = (global::Handle_StepVisual_CompositeText*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_CompositeText* handleOfRetVal;
                    if (handleOfOCStepVisual_CompositeText != (global::Handle_StepVisual_CompositeText*)0L)
                    {
                        *(long*)handleOfOCStepVisual_CompositeText = *(long*)handle;
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_CompositeText);
                        handleOfRetVal = handleOfOCStepVisual_CompositeText;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_CompositeText*)0L;
                    }
                    NativeHandle = (void*)handleOfRetVal;
                    _isOwner = isOwner;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_CompositeText);
                    throw;
                }
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Used by OCStepVisual_CompositeTextWithExtent; clears NativeHandle so the subclass's copy
        /// is the only one.
        /// </summary>
        public unsafe OCStepVisual_CompositeText(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns NativeHandle typed as a composite-text handle pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_CompositeText* GetHandle()
        {
            global::Handle_StepVisual_CompositeText* result = (global::Handle_StepVisual_CompositeText*)((void*)NativeHandle);
            return result;
        }
    }

    public partial class OCRWStepVisual_RWCompositeText : IDisposable
    {
        /// <summary>
        /// Stores the given reader/writer pointer itself, unlike the entity wrapper's copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Owns the pointer by default; no allocation takes place.
        /// </summary>
        public unsafe OCRWStepVisual_RWCompositeText(void* handle)
        {
            NativeHandle = (global::RWStepVisual_RWCompositeText*)((void*)handle);
            _isOwner = true;
        }

        public unsafe OCRWStepVisual_RWCompositeText(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = (global::RWStepVisual_RWCompositeText*)((void*)handle);
            _isOwner = isOwner;
        }

        /// <summary>
        /// Null pointer and false ownership flag.
        /// </summary>
        public unsafe OCRWStepVisual_RWCompositeText(OCDummy dummy)
        {
            NativeHandle = (global::RWStepVisual_RWCompositeText*)0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWCompositeText* GetHandle()
        {
            global::RWStepVisual_RWCompositeText* result = (global::RWStepVisual_RWCompositeText*)((void*)NativeHandle);
            return result;
        }

        /// <summary>
        /// Finalizer routed to __OCCleanUp__.
        /// </summary>
        ~OCRWStepVisual_RWCompositeText()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Both branches reach the same cleanup call.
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
        /// Disposes, then prevents a second cleanup from the finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Most-derived text wrapper. Its base constructor only clears NativeHandle, so the allocation
    /// and copy below are the single handle for the whole chain.
    /// </summary>
    public class OCStepVisual_CompositeTextWithExtent : VelreNex.OCStepVisual_CompositeText
    {
        /// <summary>
        /// Copies the 8-byte handle value and owns the copy by default.
        /// </summary>
        public unsafe OCStepVisual_CompositeTextWithExtent(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // One 8-byte slot for the copied value.
                global::Handle_StepVisual_CompositeTextWithExtent* handleOfOCStepVisual_CompositeTextWithExtent = (global::Handle_StepVisual_CompositeTextWithExtent*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_CompositeTextWithExtent* handleOfRetVal;
                    // A null block gives a null NativeHandle without an exception.
                    if (handleOfOCStepVisual_CompositeTextWithExtent != (global::Handle_StepVisual_CompositeTextWithExtent*)0L)
                    {
                        *(long*)handleOfOCStepVisual_CompositeTextWithExtent = *(long*)handle;
                        // Registers the copy cast to Handle_Standard_Transient*.
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_CompositeTextWithExtent);
                        handleOfRetVal = handleOfOCStepVisual_CompositeTextWithExtent;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_CompositeTextWithExtent*)0L;
                    }
                    // Replaces the null set by the base chain with this copy's address.
                    NativeHandle = (void*)handleOfRetVal;
                    this._isOwner = true;
                }
                catch
                {
                    // Releases the slot if any step above throws.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_CompositeTextWithExtent);
                    throw;
                }
            }
            catch
            {
                // Disposes the partly built wrapper before rethrowing.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same as above, with the ownership flag taken from the caller.
        /// </summary>
        public unsafe OCStepVisual_CompositeTextWithExtent(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_CompositeTextWithExtent* handleOfOCStepVisual_CompositeTextWithExtent = (global::Handle_StepVisual_CompositeTextWithExtent*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_CompositeTextWithExtent* handleOfRetVal;
                    if (handleOfOCStepVisual_CompositeTextWithExtent != (global::Handle_StepVisual_CompositeTextWithExtent*)0L)
                    {
                        *(long*)handleOfOCStepVisual_CompositeTextWithExtent = *(long*)handle;
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_CompositeTextWithExtent);
                        handleOfRetVal = handleOfOCStepVisual_CompositeTextWithExtent;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_CompositeTextWithExtent*)0L;
                    }
                    NativeHandle = (void*)handleOfRetVal;
                    _isOwner = isOwner;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_CompositeTextWithExtent);
                    throw;
                }
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Allows further subclasses to supply the handle; leaves NativeHandle null.
        /// </summary>
        public unsafe OCStepVisual_CompositeTextWithExtent(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the address of this wrapper's copied handle, or null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_CompositeTextWithExtent* GetHandle()
        {
            global::Handle_StepVisual_CompositeTextWithExtent* result = (global::Handle_StepVisual_CompositeTextWithExtent*)((void*)NativeHandle);
            return result;
        }
    }

    public partial class OCRWStepVisual_RWCompositeTextWithExtent : IDisposable
    {
        /// <summary>
        /// Raw pointer stored as received; nothing is copied or registered.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Owning by default; handle is kept as is.
        /// </summary>
        public unsafe OCRWStepVisual_RWCompositeTextWithExtent(void* handle)
        {
            NativeHandle = (global::RWStepVisual_RWCompositeTextWithExtent*)((void*)handle);
            _isOwner = true;
        }

        public unsafe OCRWStepVisual_RWCompositeTextWithExtent(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = (global::RWStepVisual_RWCompositeTextWithExtent*)((void*)handle);
            _isOwner = isOwner;
        }

        /// <summary>
        /// Unbound: null pointer, _isOwner false.
        /// </summary>
        public unsafe OCRWStepVisual_RWCompositeTextWithExtent(OCDummy dummy)
        {
            NativeHandle = (global::RWStepVisual_RWCompositeTextWithExtent*)0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWCompositeTextWithExtent* GetHandle()
        {
            global::RWStepVisual_RWCompositeTextWithExtent* result = (global::RWStepVisual_RWCompositeTextWithExtent*)((void*)NativeHandle);
            return result;
        }

        /// <summary>
        /// Finalizer reaching __OCCleanUp__ when Dispose() was not called.
        /// </summary>
        ~OCRWStepVisual_RWCompositeTextWithExtent()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Behaviour is the same for both values of disposing.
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
        /// Cleanup, then suppression of finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Invisibility wrapper that derives from OCMMgt_TShared and is the base of
    /// OCStepVisual_ContextDependentInvisibility.
    /// </summary>
    public class OCStepVisual_Invisibility : OCMMgt_TShared
    {
        /// <summary>
        /// Copies the 8-byte value at handle into a new block and owns it by default. handle must
        /// not be null.
        /// </summary>
        public unsafe OCStepVisual_Invisibility(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // Allocates the wrapper's own handle slot.
                global::Handle_StepVisual_Invisibility* handleOfOCStepVisual_Invisibility = (global::Handle_StepVisual_Invisibility*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_Invisibility* handleOfRetVal;
                    // Skips the copy and registration when the allocation yields null.
                    if (handleOfOCStepVisual_Invisibility != (global::Handle_StepVisual_Invisibility*)0L)
                    {
                        *(long*)handleOfOCStepVisual_Invisibility = *(long*)handle;
                        // BeginScope runs on the filled copy.
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_Invisibility);
                        handleOfRetVal = handleOfOCStepVisual_Invisibility;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_Invisibility*)0L;
                    }
                    // Stores the copy's address only after the earlier steps succeeded.
                    NativeHandle = (void*)handleOfRetVal;
                    this._isOwner = true;
                }
                catch
                {
                    // Frees the block through OperatorDelete on failure.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_Invisibility);
                    throw;
                }
            }
            catch
            {
                // Disposes via the base, then rethrows the original exception.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same path with a caller-chosen owner flag.
        /// </summary>
        public unsafe OCStepVisual_Invisibility(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_Invisibility* handleOfOCStepVisual_Invisibility = (global::Handle_StepVisual_Invisibility*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_Invisibility* handleOfRetVal;
                    if (handleOfOCStepVisual_Invisibility != (global::Handle_StepVisual_Invisibility*)0L)
                    {
                        *(long*)handleOfOCStepVisual_Invisibility = *(long*)handle;
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_Invisibility);
                        handleOfRetVal = handleOfOCStepVisual_Invisibility;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_Invisibility*)0L;
                    }
                    NativeHandle = (void*)handleOfRetVal;
                    _isOwner = isOwner;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_Invisibility);
                    throw;
                }
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Entry point for OCStepVisual_ContextDependentInvisibility: clears NativeHandle and
        /// allocates nothing.
        /// </summary>
        public unsafe OCStepVisual_Invisibility(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns NativeHandle as an invisibility handle pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_Invisibility* GetHandle()
        {
            global::Handle_StepVisual_Invisibility* result = (global::Handle_StepVisual_Invisibility*)((void*)NativeHandle);
            return result;
        }
    }

    /// <summary>
    /// Derived invisibility wrapper. After Invisibility(OCDummy null) clears NativeHandle, this
    /// constructor installs the only handle copy.
    /// </summary>
    public class OCStepVisual_ContextDependentInvisibility : VelreNex.OCStepVisual_Invisibility
    {
        /// <summary>
        /// Copies the handle value into its own block and owns it by default.
        /// </summary>
        public unsafe OCStepVisual_ContextDependentInvisibility(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // One 8-byte slot per wrapper.
                global::Handle_StepVisual_ContextDependentInvisibility* handleOfOCStepVisual_ContextDependentInvisibility = (global::Handle_StepVisual_ContextDependentInvisibility*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_ContextDependentInvisibility* handleOfRetVal;
                    // A null allocation yields a null NativeHandle and skips BeginScope.
                    if (handleOfOCStepVisual_ContextDependentInvisibility != (global::Handle_StepVisual_ContextDependentInvisibility*)0L)
                    {
                        *(long*)handleOfOCStepVisual_ContextDependentInvisibility = *(long*)handle;
                        // Registers the populated copy.
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_ContextDependentInvisibility);
                        handleOfRetVal = handleOfOCStepVisual_ContextDependentInvisibility;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_ContextDependentInvisibility*)0L;
                    }
                    // Overwrites the null left by the base's OCDummy path.
                    NativeHandle = (void*)handleOfRetVal;
                    this._isOwner = true;
                }
                catch
                {
                    // Releases the slot before rethrowing.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_ContextDependentInvisibility);
                    throw;
                }
            }
            catch
            {
                // base.Dispose(true) then rethrow, as in every entity constructor here.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same as above, but ownership is set from isOwner.
        /// </summary>
        public unsafe OCStepVisual_ContextDependentInvisibility(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_ContextDependentInvisibility* handleOfOCStepVisual_ContextDependentInvisibility = (global::Handle_StepVisual_ContextDependentInvisibility*)global::Module1.OperatorNew(8uL);
                try
                {
                    global::Handle_StepVisual_ContextDependentInvisibility* handleOfRetVal;
                    if (handleOfOCStepVisual_ContextDependentInvisibility != (global::Handle_StepVisual_ContextDependentInvisibility*)0L)
                    {
                        *(long*)handleOfOCStepVisual_ContextDependentInvisibility = *(long*)handle;
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)handleOfOCStepVisual_ContextDependentInvisibility);
                        handleOfRetVal = handleOfOCStepVisual_ContextDependentInvisibility;
                    }
                    else
                    {
                        handleOfRetVal = (global::Handle_StepVisual_ContextDependentInvisibility*)0L;
                    }
                    NativeHandle = (void*)handleOfRetVal;
                    _isOwner = isOwner;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)handleOfOCStepVisual_ContextDependentInvisibility);
                    throw;
                }
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Clears NativeHandle for subclasses that bind their own handle.
        /// </summary>
        public unsafe OCStepVisual_ContextDependentInvisibility(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the copied slot's address typed for this entity, or null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_ContextDependentInvisibility* GetHandle()
        {
            global::Handle_StepVisual_ContextDependentInvisibility* result = (global::Handle_StepVisual_ContextDependentInvisibility*)((void*)NativeHandle);
            return result;
        }
    }

    public partial class OCRWStepVisual_RWContextDependentInvisibility : IDisposable
    {
        /// <summary>
        /// Raw pointer to the reader/writer, kept without copying.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Stores handle and defaults to ownership.
        /// </summary>
        public unsafe OCRWStepVisual_RWContextDependentInvisibility(void* handle)
        {
            NativeHandle = (global::RWStepVisual_RWContextDependentInvisibility*)((void*)handle);
            _isOwner = true;
        }

        public unsafe OCRWStepVisual_RWContextDependentInvisibility(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = (global::RWStepVisual_RWContextDependentInvisibility*)((void*)handle);
            _isOwner = isOwner;
        }

        /// <summary>
        /// Unbound wrapper: null pointer, _isOwner false.
        /// </summary>
        public unsafe OCRWStepVisual_RWContextDependentInvisibility(OCDummy dummy)
        {
            NativeHandle = (global::RWStepVisual_RWContextDependentInvisibility*)0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWContextDependentInvisibility* GetHandle()
        {
            global::RWStepVisual_RWContextDependentInvisibility* result = (global::RWStepVisual_RWContextDependentInvisibility*)((void*)NativeHandle);
            return result;
        }

        /// <summary>
        /// Finalizer that calls __OCCleanUp__ unless Dispose() suppressed it.
        /// </summary>
        ~OCRWStepVisual_RWContextDependentInvisibility()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Both branches run the same cleanup.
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
        /// Runs cleanup, then GC.SuppressFinalize so the finalizer does not repeat it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
