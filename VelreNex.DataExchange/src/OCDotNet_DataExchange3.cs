/*
 * Wraps native STEP visual entities and their read/write tools in managed classes that hold raw
 * pointers. Each entity wrapper (the OCStepVisual_ classes) sends its base call through the
 * OCDummy overload. It then allocates an 8-byte slot through Module1.cwns, copies the caller's
 * 8-byte handle value into it, passes that slot to Module1.cwnp, and stores the slot as
 * NativeHandle. Each read/write wrapper (the OCRWStepVisual_ classes) stores the pointer it is
 * given without copying it, and its Dispose calls __OCCleanUp__. On both kinds, GetHandle
 * reinterprets NativeHandle as the typed native pointer, and _isOwner records whether the wrapper
 * treats that pointer as its own.
 */
namespace VelreNex
{
    /// <summary>
    /// Derives from OCStepVisual_PreDefinedColour, so this wrapper can be passed wherever the
    /// parent wrapper is accepted. NativeHandle and _isOwner are inherited through that chain
    /// rather than declared here.
    /// </summary>
    public class OCStepVisual_DraughtingPreDefinedColour : OCStepVisual_PreDefinedColour
    {
        /// <summary>
        /// The single-argument form always marks the wrapper as owner. handle must be non-null and
        /// point at 8 readable bytes, because it is dereferenced with no check.
        /// </summary>
        public unsafe OCStepVisual_DraughtingPreDefinedColour(void* handle) : base((OCDummy)null)
        {
            // A fresh 8-byte slot is allocated so the wrapper keeps its own copy of the handle
            // value. The wrapper therefore does not depend on the caller's storage staying alive.
            global::Handle_StepVisual_DraughtingPreDefinedColour* copy = (global::Handle_StepVisual_DraughtingPreDefinedColour*)global::Module1.cwns(8ul);
            // If cwns returns null, the copy and the cwnp call are skipped and NativeHandle ends
            // up null. _isOwner is still set, so callers must test GetHandle for null rather than
            // rely on the ownership flag.
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                // The copied slot is passed to cwnp, not the caller's handle. It is cast to
                // Handle_Standard_Transient*, the pointer type cwnp takes at every call in this
                // file.
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            // NativeHandle is assigned only after the base constructor has finished. Whatever the
            // dummy base path left in the field is therefore overwritten here.
            NativeHandle = (void*)copy; _isOwner = true;
        }

        /// <summary>
        /// Follows the same allocate, copy and cwnp sequence as the single-argument form, but the
        /// caller decides ownership. The slot is allocated whether isOwner is true or false.
        /// </summary>
        public unsafe OCStepVisual_DraughtingPreDefinedColour(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            global::Handle_StepVisual_DraughtingPreDefinedColour* copy = (global::Handle_StepVisual_DraughtingPreDefinedColour*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            NativeHandle = (void*)copy; _isOwner = isOwner;
        }

        /// <summary>
        /// Allocates and copies nothing. dummy is forwarded to the base and NativeHandle is left
        /// null, so GetHandle returns null until the field is set by other code.
        /// </summary>
        public unsafe OCStepVisual_DraughtingPreDefinedColour(OCDummy dummy) : base(dummy)
        { NativeHandle = null; }

        /// <summary>
        /// Hidden from IntelliSense by EditorBrowsableState.Never but still public. The cast does
        /// no null or type check, so the result is null after the dummy constructor or a failed
        /// allocation.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_DraughtingPreDefinedColour* GetHandle()
        { global::Handle_StepVisual_DraughtingPreDefinedColour* a = (global::Handle_StepVisual_DraughtingPreDefinedColour*)NativeHandle; return a; }
    }

    public partial class OCRWStepVisual_RWDraughtingPreDefinedColour : System.IDisposable
    {
        /// <summary>
        /// NativeHandle holds the native read/write tool pointer exactly as the constructor
        /// received it. _isOwner tells whether this wrapper treats that pointer as its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle; protected bool _isOwner;

        /// <summary>
        /// Stores handle directly, with no copy, no allocation and no null check, and marks the
        /// wrapper as owner. The caller's pointer must outlive every use of this wrapper.
        /// </summary>
        public unsafe OCRWStepVisual_RWDraughtingPreDefinedColour(void* handle)
        { NativeHandle = handle; _isOwner = true; }

        /// <summary>
        /// Same as the single-argument form except that ownership comes from the caller. With
        /// false, the wrapper only borrows the pointer.
        /// </summary>
        public unsafe OCRWStepVisual_RWDraughtingPreDefinedColour(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        { NativeHandle = handle; _isOwner = isOwner; }

        /// <summary>
        /// Leaves NativeHandle null, and _isOwner keeps its default of false because nothing
        /// assigns it.
        /// </summary>
        public unsafe OCRWStepVisual_RWDraughtingPreDefinedColour(OCDummy dummy)
        { NativeHandle = null; }

        /// <summary>
        /// Returns NativeHandle reinterpreted as the RW tool type. It is null for a wrapper built
        /// through the OCDummy overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWDraughtingPreDefinedColour* GetHandle()
        { global::RWStepVisual_RWDraughtingPreDefinedColour* a = (global::RWStepVisual_RWDraughtingPreDefinedColour*)NativeHandle; return a; }

        /// <summary>
        /// The disposing flag is never read, so __OCCleanUp__ runs the same way whatever value is
        /// passed. HandleProcessCorruptedStateExceptions lets this method catch corrupted-state
        /// exceptions such as access violations on .NET Framework; newer .NET runtimes ignore the
        /// attribute.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        { __OCCleanUp__(); }

        /// <summary>
        /// Calls the virtual overload with true, so a subclass override of Dispose(bool) runs. It
        /// then calls GC.SuppressFinalize so the runtime does not run a finalizer for this object
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Base of the predefined-curve-font chain below and a direct subclass of OCMMgt_TShared. Its
    /// handle constructors use the same slot-copy steps as the colour wrapper above.
    /// </summary>
    public class OCStepVisual_PreDefinedItem : OCMMgt_TShared
    {
        public unsafe OCStepVisual_PreDefinedItem(void* handle) : base((OCDummy)null)
        {
            // The 8ul requested here matches the single long written on the next assignment.
            // Changing either size alone would write past the slot or leave part of it unset.
            global::Handle_StepVisual_PreDefinedItem* copy = (global::Handle_StepVisual_PreDefinedItem*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            NativeHandle = (void*)copy; _isOwner = true;
        }

        /// <summary>
        /// The caller picks ownership, while the slot allocation and the cwnp call are the same as
        /// in the owning form.
        /// </summary>
        public unsafe OCStepVisual_PreDefinedItem(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            global::Handle_StepVisual_PreDefinedItem* copy = (global::Handle_StepVisual_PreDefinedItem*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            NativeHandle = (void*)copy; _isOwner = isOwner;
        }

        /// <summary>
        /// OCStepVisual_PreDefinedCurveFont calls this overload with null. It passes null on to
        /// OCMMgt_TShared and sets NativeHandle to null, after which the derived constructor stores
        /// its own slot, so a two-level chain allocates one slot, not two.
        /// </summary>
        public unsafe OCStepVisual_PreDefinedItem(OCDummy dummy) : base(dummy)
        { NativeHandle = null; }

        /// <summary>
        /// GetHandle is not virtual, and the subclasses declare their own. The pointer type
        /// returned therefore depends on the static type of the reference, while the address is
        /// always the same NativeHandle.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_PreDefinedItem* GetHandle()
        { global::Handle_StepVisual_PreDefinedItem* a = (global::Handle_StepVisual_PreDefinedItem*)NativeHandle; return a; }
    }

    /// <summary>
    /// Middle level of a three-level chain. It extends OCStepVisual_PreDefinedItem and is extended
    /// by OCStepVisual_DraughtingPreDefinedCurveFont.
    /// </summary>
    public class OCStepVisual_PreDefinedCurveFont : OCStepVisual_PreDefinedItem
    {
        /// <summary>
        /// base((OCDummy)null) reaches OCStepVisual_PreDefinedItem's dummy overload shown above,
        /// which only nulls NativeHandle. The slot allocated here is then the only one this object
        /// holds.
        /// </summary>
        public unsafe OCStepVisual_PreDefinedCurveFont(void* handle) : base((OCDummy)null)
        {
            global::Handle_StepVisual_PreDefinedCurveFont* copy = (global::Handle_StepVisual_PreDefinedCurveFont*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            NativeHandle = (void*)copy; _isOwner = true;
        }

        /// <summary>
        /// Same as the owning form except that _isOwner takes the caller's value. A null allocation
        /// still leaves NativeHandle null.
        /// </summary>
        public unsafe OCStepVisual_PreDefinedCurveFont(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            global::Handle_StepVisual_PreDefinedCurveFont* copy = (global::Handle_StepVisual_PreDefinedCurveFont*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            NativeHandle = (void*)copy; _isOwner = isOwner;
        }

        /// <summary>
        /// Used by OCStepVisual_DraughtingPreDefinedCurveFont. It forwards dummy to
        /// PreDefinedItem's dummy overload and nulls NativeHandle, so neither level allocates.
        /// </summary>
        public unsafe OCStepVisual_PreDefinedCurveFont(OCDummy dummy) : base(dummy)
        { NativeHandle = null; }

        /// <summary>
        /// Returns the same address as the base GetHandle, typed as the curve-font handle.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_PreDefinedCurveFont* GetHandle()
        { global::Handle_StepVisual_PreDefinedCurveFont* a = (global::Handle_StepVisual_PreDefinedCurveFont*)NativeHandle; return a; }
    }

    public class OCStepVisual_DraughtingPreDefinedCurveFont : OCStepVisual_PreDefinedCurveFont
    {
        /// <summary>
        /// Construction trace: OCMMgt_TShared gets null, PreDefinedItem sets NativeHandle to null,
        /// PreDefinedCurveFont sets it to null again, and then this body stores the one slot it
        /// allocates.
        /// </summary>
        public unsafe OCStepVisual_DraughtingPreDefinedCurveFont(void* handle) : base((OCDummy)null)
        {
            global::Handle_StepVisual_DraughtingPreDefinedCurveFont* copy = (global::Handle_StepVisual_DraughtingPreDefinedCurveFont*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            // If cwns failed, NativeHandle is null here even though every base level also set it
            // to null, and _isOwner is still true.
            NativeHandle = (void*)copy; _isOwner = true;
        }

        public unsafe OCStepVisual_DraughtingPreDefinedCurveFont(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            global::Handle_StepVisual_DraughtingPreDefinedCurveFont* copy = (global::Handle_StepVisual_DraughtingPreDefinedCurveFont*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            NativeHandle = (void*)copy; _isOwner = isOwner;
        }

        /// <summary>
        /// Forwards dummy through both shown base levels, each of which nulls NativeHandle, and
        /// allocates nothing.
        /// </summary>
        public unsafe OCStepVisual_DraughtingPreDefinedCurveFont(OCDummy dummy) : base(dummy)
        { NativeHandle = null; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_DraughtingPreDefinedCurveFont* GetHandle()
        { global::Handle_StepVisual_DraughtingPreDefinedCurveFont* a = (global::Handle_StepVisual_DraughtingPreDefinedCurveFont*)NativeHandle; return a; }
    }

    public partial class OCRWStepVisual_RWDraughtingPreDefinedCurveFont : System.IDisposable
    {
        /// <summary>
        /// Holds the curve-font read/write tool pointer as given and does not copy it. _isOwner is
        /// false unless a handle constructor sets it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle; protected bool _isOwner;

        /// <summary>
        /// Takes the pointer as owned and without a null check. A later Dispose reaches
        /// __OCCleanUp__ for it.
        /// </summary>
        public unsafe OCRWStepVisual_RWDraughtingPreDefinedCurveFont(void* handle)
        { NativeHandle = handle; _isOwner = true; }

        public unsafe OCRWStepVisual_RWDraughtingPreDefinedCurveFont(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        { NativeHandle = handle; _isOwner = isOwner; }

        /// <summary>
        /// Leaves NativeHandle null and _isOwner false.
        /// </summary>
        public unsafe OCRWStepVisual_RWDraughtingPreDefinedCurveFont(OCDummy dummy)
        { NativeHandle = null; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWDraughtingPreDefinedCurveFont* GetHandle()
        { global::RWStepVisual_RWDraughtingPreDefinedCurveFont* a = (global::RWStepVisual_RWDraughtingPreDefinedCurveFont*)NativeHandle; return a; }

        /// <summary>
        /// Ignores disposing and calls __OCCleanUp__ on every call.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        { __OCCleanUp__(); }

        /// <summary>
        /// Runs the virtual cleanup first and then suppresses finalization, so a derived override
        /// still takes part.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Extends OCStepBasic_ExternallyDefinedItem, so it sits in a different hierarchy from the
    /// predefined curve fonts above. It follows the same slot-copy steps.
    /// </summary>
    public class OCStepVisual_ExternallyDefinedCurveFont : OCStepBasic_ExternallyDefinedItem
    {
        public unsafe OCStepVisual_ExternallyDefinedCurveFont(void* handle) : base((OCDummy)null)
        {
            // The slot receives a copy of the 8-byte handle value. Later changes to the caller's
            // handle variable do not reach NativeHandle.
            global::Handle_StepVisual_ExternallyDefinedCurveFont* copy = (global::Handle_StepVisual_ExternallyDefinedCurveFont*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            NativeHandle = (void*)copy; _isOwner = true;
        }

        /// <summary>
        /// The caller sets ownership, and the rest of the sequence is unchanged.
        /// </summary>
        public unsafe OCStepVisual_ExternallyDefinedCurveFont(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            global::Handle_StepVisual_ExternallyDefinedCurveFont* copy = (global::Handle_StepVisual_ExternallyDefinedCurveFont*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            NativeHandle = (void*)copy; _isOwner = isOwner;
        }

        /// <summary>
        /// Forwards dummy to OCStepBasic_ExternallyDefinedItem and nulls NativeHandle without
        /// allocating.
        /// </summary>
        public unsafe OCStepVisual_ExternallyDefinedCurveFont(OCDummy dummy) : base(dummy)
        { NativeHandle = null; }

        /// <summary>
        /// An unchecked reinterpretation of NativeHandle. Callers must not dereference it when it
        /// is null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_ExternallyDefinedCurveFont* GetHandle()
        { global::Handle_StepVisual_ExternallyDefinedCurveFont* a = (global::Handle_StepVisual_ExternallyDefinedCurveFont*)NativeHandle; return a; }
    }

    public partial class OCRWStepVisual_RWExternallyDefinedCurveFont : System.IDisposable
    {
        /// <summary>
        /// Raw read/write tool pointer with no copy. Ownership is recorded in _isOwner.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle; protected bool _isOwner;

        /// <summary>
        /// Stores handle as owned.
        /// </summary>
        public unsafe OCRWStepVisual_RWExternallyDefinedCurveFont(void* handle)
        { NativeHandle = handle; _isOwner = true; }

        public unsafe OCRWStepVisual_RWExternallyDefinedCurveFont(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        { NativeHandle = handle; _isOwner = isOwner; }

        /// <summary>
        /// NativeHandle stays null and _isOwner keeps its default of false.
        /// </summary>
        public unsafe OCRWStepVisual_RWExternallyDefinedCurveFont(OCDummy dummy)
        { NativeHandle = null; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWExternallyDefinedCurveFont* GetHandle()
        { global::RWStepVisual_RWExternallyDefinedCurveFont* a = (global::RWStepVisual_RWExternallyDefinedCurveFont*)NativeHandle; return a; }

        /// <summary>
        /// disposing is ignored, and __OCCleanUp__ runs every time.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        { __OCCleanUp__(); }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Extends OCMMgt_TShared directly, like OCStepVisual_PreDefinedItem.
    /// </summary>
    public class OCStepVisual_FillAreaStyle : OCMMgt_TShared
    {
        public unsafe OCStepVisual_FillAreaStyle(void* handle) : base((OCDummy)null)
        {
            // The slot comes from cwns and is filled from handle, which must be non-null.
            global::Handle_StepVisual_FillAreaStyle* copy = (global::Handle_StepVisual_FillAreaStyle*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            NativeHandle = (void*)copy; _isOwner = true;
        }

        /// <summary>
        /// The caller-owned variant. isOwner false marks the wrapper as borrowing, but a slot is
        /// still made.
        /// </summary>
        public unsafe OCStepVisual_FillAreaStyle(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            global::Handle_StepVisual_FillAreaStyle* copy = (global::Handle_StepVisual_FillAreaStyle*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            NativeHandle = (void*)copy; _isOwner = isOwner;
        }

        /// <summary>
        /// No allocation and no copy, and NativeHandle is null afterwards.
        /// </summary>
        public unsafe OCStepVisual_FillAreaStyle(OCDummy dummy) : base(dummy)
        { NativeHandle = null; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_FillAreaStyle* GetHandle()
        { global::Handle_StepVisual_FillAreaStyle* a = (global::Handle_StepVisual_FillAreaStyle*)NativeHandle; return a; }
    }

    public partial class OCRWStepVisual_RWFillAreaStyle : System.IDisposable
    {
        /// <summary>
        /// Pointer stored as given, and ownership recorded in _isOwner.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle; protected bool _isOwner;

        public unsafe OCRWStepVisual_RWFillAreaStyle(void* handle)
        { NativeHandle = handle; _isOwner = true; }

        public unsafe OCRWStepVisual_RWFillAreaStyle(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        { NativeHandle = handle; _isOwner = isOwner; }

        /// <summary>
        /// Ownership stays false and NativeHandle stays null.
        /// </summary>
        public unsafe OCRWStepVisual_RWFillAreaStyle(OCDummy dummy)
        { NativeHandle = null; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWFillAreaStyle* GetHandle()
        { global::RWStepVisual_RWFillAreaStyle* a = (global::RWStepVisual_RWFillAreaStyle*)NativeHandle; return a; }

        /// <summary>
        /// Cleanup runs through __OCCleanUp__ whatever disposing is.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        { __OCCleanUp__(); }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Another direct OCMMgt_TShared subclass using the same allocate, copy and cwnp steps.
    /// </summary>
    public class OCStepVisual_FillAreaStyleColour : OCMMgt_TShared
    {
        public unsafe OCStepVisual_FillAreaStyleColour(void* handle) : base((OCDummy)null)
        {
            // A null result from cwns leaves NativeHandle null while _isOwner is still set to
            // true.
            global::Handle_StepVisual_FillAreaStyleColour* copy = (global::Handle_StepVisual_FillAreaStyleColour*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            NativeHandle = (void*)copy; _isOwner = true;
        }

        public unsafe OCStepVisual_FillAreaStyleColour(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            global::Handle_StepVisual_FillAreaStyleColour* copy = (global::Handle_StepVisual_FillAreaStyleColour*)global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                global::Module1.cwnp((global::Handle_Standard_Transient*)copy);
            }
            NativeHandle = (void*)copy; _isOwner = isOwner;
        }

        /// <summary>
        /// Dummy path: nothing is allocated and GetHandle returns null.
        /// </summary>
        public unsafe OCStepVisual_FillAreaStyleColour(OCDummy dummy) : base(dummy)
        { NativeHandle = null; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_FillAreaStyleColour* GetHandle()
        { global::Handle_StepVisual_FillAreaStyleColour* a = (global::Handle_StepVisual_FillAreaStyleColour*)NativeHandle; return a; }
    }

    public partial class OCRWStepVisual_RWFillAreaStyleColour : System.IDisposable
    {
        /// <summary>
        /// Raw tool pointer with no copy, and ownership in _isOwner.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle; protected bool _isOwner;

        public unsafe OCRWStepVisual_RWFillAreaStyleColour(void* handle)
        { NativeHandle = handle; _isOwner = true; }

        public unsafe OCRWStepVisual_RWFillAreaStyleColour(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        { NativeHandle = handle; _isOwner = isOwner; }

        /// <summary>
        /// NativeHandle stays null and _isOwner stays false.
        /// </summary>
        public unsafe OCRWStepVisual_RWFillAreaStyleColour(OCDummy dummy)
        { NativeHandle = null; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWFillAreaStyleColour* GetHandle()
        { global::RWStepVisual_RWFillAreaStyleColour* a = (global::RWStepVisual_RWFillAreaStyleColour*)NativeHandle; return a; }

        /// <summary>
        /// __OCCleanUp__ runs regardless of disposing.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        { __OCCleanUp__(); }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepVisual_RWInvisibility : System.IDisposable
    {
        /// <summary>
        /// Holds the invisibility read/write tool pointer as given. _isOwner tells whether the
        /// wrapper treats it as its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle; protected bool _isOwner;

        /// <summary>
        /// Takes the pointer as owned, with no null check.
        /// </summary>
        public unsafe OCRWStepVisual_RWInvisibility(void* handle)
        { NativeHandle = handle; _isOwner = true; }

        public unsafe OCRWStepVisual_RWInvisibility(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        { NativeHandle = handle; _isOwner = isOwner; }

        /// <summary>
        /// Leaves NativeHandle null and _isOwner false.
        /// </summary>
        public unsafe OCRWStepVisual_RWInvisibility(OCDummy dummy)
        { NativeHandle = null; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::RWStepVisual_RWInvisibility* GetHandle()
        { global::RWStepVisual_RWInvisibility* a = (global::RWStepVisual_RWInvisibility*)NativeHandle; return a; }

        /// <summary>
        /// disposing is ignored, and __OCCleanUp__ runs on each call.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        { __OCCleanUp__(); }

        /// <summary>
        /// Nothing in this method records that cleanup has already run, so each call to Dispose
        /// reaches __OCCleanUp__ again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
