/*
 * Wraps native pointers from a document-framework library in disposable .NET objects so managed
 * code can hold and pass them. Each class has three constructors: one owning, one with an explicit
 * ownership flag, and one taking an OCDummy that leaves the handle null. Classes that implement
 * IDisposable themselves store the raw pointer directly and send every disposal route to
 * __OCCleanUp__. Classes derived from map, iterator and shared-object bases set inherited fields
 * and call base.Dispose(true) if construction fails partway. The handle-backed classes do not keep
 * the caller's pointer: they copy its 8-byte value into a new block, pass that block to aofr, and
 * store the block's address.
 */
namespace VelreNex
{
    public unsafe partial class OCTDocStd_XLinkTool : System.IDisposable {
        /// <summary>
        /// Untyped native pointer shared by every member of this wrapper; GetHandle casts it to the
        /// typed pointer. It stays public so interop code can read and write it directly, while the
        /// attribute hides it from editor completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// Ownership flag chosen by whoever builds the wrapper: true from the one-argument
        /// constructor, the caller's value from the two-argument one, and the bool default false
        /// from the OCDummy constructor, which never assigns it.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// Stores the given pointer unchanged, with no copy and no null check, and marks this
        /// wrapper as owner; a null handle produces a wrapper whose GetHandle returns null.
        /// </summary>
        public OCTDocStd_XLinkTool(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        /// <summary>
        /// Same as the one-argument form but ownership comes from the caller; MarshalAs U1 makes
        /// interop callers pass the flag as a single byte.
        /// </summary>
        public OCTDocStd_XLinkTool(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        /// <summary>
        /// Builds an empty wrapper: the dummy argument is never read, NativeHandle becomes null and
        /// _isOwner keeps its default false.
        /// </summary>
        public OCTDocStd_XLinkTool(global::VelreNex.OCDummy dummy)
        {
            this.NativeHandle = null;
        }
        /// <summary>
        /// Returns NativeHandle reinterpreted as the typed pointer; the cast does no validation, so
        /// a wrapper built from OCDummy yields null and a mistyped handle is not detected here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::TDocStd_XLinkTool* GetHandle()
        {
            global::TDocStd_XLinkTool* nativeObject = (global::TDocStd_XLinkTool*)this.NativeHandle;
            return nativeObject;
        }

        /// <summary>
        /// DisposeNative and FinalizeNative both call __OCCleanUp__, so explicit disposal and
        /// finalization reach the same cleanup routine.
        /// </summary>
        private void DisposeNative()
        {
            this.__OCCleanUp__();
        }
        private void FinalizeNative()
        {
            this.__OCCleanUp__();
        }
        /// <summary>
        /// The attribute lets this method observe corrupted-state exceptions raised while native
        /// cleanup runs, on runtimes that honour it.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Calls __OCCleanUp__ whatever the value of disposing, so a call from Dispose() and
            // any other call take the same path.
            this.__OCCleanUp__();
        }
        public void Dispose()
        {
            // Runs the shared cleanup first, then tells the garbage collector not to finalize this
            // object, so a finalizer registered for it does not repeat the cleanup.
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    public unsafe partial class OCTFunction_Array1OfDataMapOfGUIDDriver : System.IDisposable {
        /// <summary>
        /// Same pointer slot as in OCTDocStd_XLinkTool; GetHandle below casts it to
        /// TFunction_Array1OfDataMapOfGUIDDriver*.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// Set by the constructors below; false when the OCDummy constructor is used, since that
        /// one leaves it unassigned.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// Keeps the caller's pointer as-is and takes ownership; nothing is copied or checked.
        /// </summary>
        public OCTFunction_Array1OfDataMapOfGUIDDriver(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        /// <summary>
        /// Ownership is whatever the caller passes, marshalled as a one-byte value.
        /// </summary>
        public OCTFunction_Array1OfDataMapOfGUIDDriver(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        /// <summary>
        /// Placeholder wrapper with a null pointer; the dummy value is ignored.
        /// </summary>
        public OCTFunction_Array1OfDataMapOfGUIDDriver(global::VelreNex.OCDummy dummy)
        {
            this.NativeHandle = null;
        }
        /// <summary>
        /// Plain cast of the stored pointer with no checks; null for placeholder wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::TFunction_Array1OfDataMapOfGUIDDriver* GetHandle()
        {
            global::TFunction_Array1OfDataMapOfGUIDDriver* nativeObject = (global::TFunction_Array1OfDataMapOfGUIDDriver*)this.NativeHandle;
            return nativeObject;
        }

        /// <summary>
        /// Both private helpers forward to __OCCleanUp__, the single cleanup routine for this
        /// class.
        /// </summary>
        private void DisposeNative()
        {
            this.__OCCleanUp__();
        }
        private void FinalizeNative()
        {
            this.__OCCleanUp__();
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            this.__OCCleanUp__();
        }
        public void Dispose()
        {
            // Cleanup, then finalization is suppressed so the collector does not run a finalizer
            // for this object afterwards.
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Map wrapper built on OCTCollection_BasicMap; NativeHandle and _isOwner used below are
    /// inherited from that base.
    /// </summary>
    public unsafe class OCTFunction_DataMapOfGUIDDriver : global::VelreNex.OCTCollection_BasicMap {
        /// <summary>
        /// The base receives a default OCDummy, so it is built as an empty placeholder and this
        /// constructor then writes the handle and ownership itself.
        /// </summary>
        public OCTFunction_DataMapOfGUIDDriver(void* handle)
            : base(default(global::VelreNex.OCDummy))
        {
            // constructed turns true only after every field is set; the finally block uses it to
            // tell success from an exception thrown inside the try.
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                // If anything in the try threw, base.Dispose(true) runs on the partly built object
                // and the exception keeps propagating, since finally does not catch it.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Same as the owning constructor except that ownership comes from the caller.
        /// </summary>
        public OCTFunction_DataMapOfGUIDDriver(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Passes the caller's dummy to the base, then leaves the handle null; _isOwner is not
        /// assigned here.
        /// </summary>
        public OCTFunction_DataMapOfGUIDDriver(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            // Same success flag and failure cleanup as the other constructors, kept even though
            // only a field assignment happens inside the try.
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the inherited pointer cast to TFunction_DataMapOfGUIDDriver*, or null for a
        /// placeholder.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::TFunction_DataMapOfGUIDDriver* GetHandle()
        {
            global::TFunction_DataMapOfGUIDDriver* nativeObject = (global::TFunction_DataMapOfGUIDDriver*)this.NativeHandle;
            return nativeObject;
        }

    }
    /// <summary>
    /// Iterator wrapper over OCTCollection_BasicMapIterator, built the same way as
    /// OCTFunction_DataMapOfGUIDDriver.
    /// </summary>
    public unsafe class OCTFunction_DataMapIteratorOfDataMapOfGUIDDriver : global::VelreNex.OCTCollection_BasicMapIterator {
        /// <summary>
        /// Base built as placeholder; the raw iterator pointer is stored unchanged and marked
        /// owned.
        /// </summary>
        public OCTFunction_DataMapIteratorOfDataMapOfGUIDDriver(void* handle)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                // Reached with constructed still false only when an exception left the try, in
                // which case the base is disposed before the exception continues.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Caller-chosen ownership; otherwise identical to the one-argument form.
        /// </summary>
        public OCTFunction_DataMapIteratorOfDataMapOfGUIDDriver(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Dummy goes to the base and the handle stays null.
        /// </summary>
        public OCTFunction_DataMapIteratorOfDataMapOfGUIDDriver(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Typed view of the stored iterator pointer, without validation.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::TFunction_DataMapIteratorOfDataMapOfGUIDDriver* GetHandle()
        {
            global::TFunction_DataMapIteratorOfDataMapOfGUIDDriver* nativeObject = (global::TFunction_DataMapIteratorOfDataMapOfGUIDDriver*)this.NativeHandle;
            return nativeObject;
        }

    }
    /// <summary>
    /// Another OCTCollection_BasicMap wrapper; it stores the native pointer directly rather than
    /// copying it.
    /// </summary>
    public unsafe class OCTFunction_DataMapOfLabelListOfLabel : global::VelreNex.OCTCollection_BasicMap {
        /// <summary>
        /// Placeholder base, then the caller's pointer and ownership true are written into the
        /// inherited fields.
        /// </summary>
        public OCTFunction_DataMapOfLabelListOfLabel(void* handle)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                // Failure path: dispose the base so a half-built wrapper is released before the
                // exception leaves the constructor.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Ownership taken from the isOwner argument.
        /// </summary>
        public OCTFunction_DataMapOfLabelListOfLabel(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Placeholder: null handle, base built from the given dummy.
        /// </summary>
        public OCTFunction_DataMapOfLabelListOfLabel(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Cast of the stored pointer to TFunction_DataMapOfLabelListOfLabel*; null if built from
        /// OCDummy.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::TFunction_DataMapOfLabelListOfLabel* GetHandle()
        {
            global::TFunction_DataMapOfLabelListOfLabel* nativeObject = (global::TFunction_DataMapOfLabelListOfLabel*)this.NativeHandle;
            return nativeObject;
        }

    }
    /// <summary>
    /// Iterator wrapper paired with OCTFunction_DataMapOfLabelListOfLabel, following the same
    /// store-directly pattern.
    /// </summary>
    public unsafe class OCTFunction_DataMapIteratorOfDataMapOfLabelListOfLabel : global::VelreNex.OCTCollection_BasicMapIterator {
        /// <summary>
        /// Raw pointer kept as given and owned by this wrapper.
        /// </summary>
        public OCTFunction_DataMapIteratorOfDataMapOfLabelListOfLabel(void* handle)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                // Only an exception inside the try leaves constructed false; then
                // base.Dispose(true) runs.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Same as above with caller-supplied ownership.
        /// </summary>
        public OCTFunction_DataMapIteratorOfDataMapOfLabelListOfLabel(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// No native object: handle null, dummy forwarded to the base.
        /// </summary>
        public OCTFunction_DataMapIteratorOfDataMapOfLabelListOfLabel(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Reinterprets the stored pointer as the iterator type without checks.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::TFunction_DataMapIteratorOfDataMapOfLabelListOfLabel* GetHandle()
        {
            global::TFunction_DataMapIteratorOfDataMapOfLabelListOfLabel* nativeObject = (global::TFunction_DataMapIteratorOfDataMapOfLabelListOfLabel*)this.NativeHandle;
            return nativeObject;
        }

    }
    /// <summary>
    /// Double-map wrapper on OCTCollection_BasicMap; stores the pointer directly like the other map
    /// wrappers.
    /// </summary>
    public unsafe class OCTFunction_DoubleMapOfIntegerLabel : global::VelreNex.OCTCollection_BasicMap {
        /// <summary>
        /// Placeholder base, then the handle is stored and marked owned.
        /// </summary>
        public OCTFunction_DoubleMapOfIntegerLabel(void* handle)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                // Disposes the base only when the try body did not finish.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Variant taking the ownership flag from the caller.
        /// </summary>
        public OCTFunction_DoubleMapOfIntegerLabel(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Empty wrapper with a null handle.
        /// </summary>
        public OCTFunction_DoubleMapOfIntegerLabel(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Typed cast of the stored pointer; no null or type check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::TFunction_DoubleMapOfIntegerLabel* GetHandle()
        {
            global::TFunction_DoubleMapOfIntegerLabel* nativeObject = (global::TFunction_DoubleMapOfIntegerLabel*)this.NativeHandle;
            return nativeObject;
        }

    }
    /// <summary>
    /// Iterator wrapper for the double map, same construction pattern as the other iterators.
    /// </summary>
    public unsafe class OCTFunction_DoubleMapIteratorOfDoubleMapOfIntegerLabel : global::VelreNex.OCTCollection_BasicMapIterator {
        /// <summary>
        /// The caller's pointer is stored unchanged and owned.
        /// </summary>
        public OCTFunction_DoubleMapIteratorOfDoubleMapOfIntegerLabel(void* handle)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                // Failure cleanup through base.Dispose(true) when an exception escaped the try.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Caller-chosen ownership.
        /// </summary>
        public OCTFunction_DoubleMapIteratorOfDoubleMapOfIntegerLabel(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Placeholder: dummy to base, null handle.
        /// </summary>
        public OCTFunction_DoubleMapIteratorOfDoubleMapOfIntegerLabel(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the stored pointer as the double-map iterator type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::TFunction_DoubleMapIteratorOfDoubleMapOfIntegerLabel* GetHandle()
        {
            global::TFunction_DoubleMapIteratorOfDoubleMapOfIntegerLabel* nativeObject = (global::TFunction_DoubleMapIteratorOfDoubleMapOfIntegerLabel*)this.NativeHandle;
            return nativeObject;
        }

    }
    /// <summary>
    /// Attribute wrapper derived from OCTDF_Attribute; unlike the map wrappers above, it stores a
    /// fresh 8-byte block holding a copy of the caller's handle value instead of the caller's
    /// pointer.
    /// </summary>
    public unsafe class OCTFunction_Function : global::VelreNex.OCTDF_Attribute {
        /// <summary>
        /// handle must point to a readable 8-byte handle value whenever the block from aoft is
        /// non-null, because the copy below dereferences it without a null check.
        /// </summary>
        public OCTFunction_Function(void* handle)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                // aoft is asked for 8 bytes, matching the single long copied below; its result is
                // treated as a handle pointer and checked for null next.
                global::Handle_TFunction_Function* copy = (global::Handle_TFunction_Function*)global::Module1.aoft(8UL);
                // copied becomes true once the copy step ends normally on either branch, so the
                // unwind call in the finally runs only when that step throws.
                bool copied = false;
                global::Handle_TFunction_Function* result;
                try {
                    // A null block skips the copy and aofr entirely and leaves result null, so the
                    // wrapper ends up with a null NativeHandle.
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        // aofr is called only after the 8 bytes are written, so it receives the
                        // filled block viewed as a Handle_Standard_Transient*.
                        global::Module1.aofr((global::Handle_Standard_Transient*)copy);
                        result = copy;
                    }
                    else {
                        result = null;
                    }
                    // Set on both the copy and the null branch, since either one counts as
                    // finishing normally.
                    copied = true;
                }
                finally {
                    if (!copied)
                    {
                        // On an exception from the copy step, the block and the address of ugk go
                        // to ___CxxCallUnwindDelDtor before the exception moves on.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.ugk), (void*)copy);
                    }
                }
                // NativeHandle gets the new block, not the caller's pointer: if handle points at
                // value V, the block B now holds V and GetHandle later returns B, while the
                // caller's own storage is left unchanged.
                this.NativeHandle = result;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                // Outer failure path: if any step above threw, the base is disposed before the
                // exception continues.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Same copy sequence as the one-argument constructor; only the stored ownership flag
        /// differs.
        /// </summary>
        public OCTFunction_Function(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                // Another 8-byte block for this wrapper's own copy of the handle value.
                global::Handle_TFunction_Function* copy = (global::Handle_TFunction_Function*)global::Module1.aoft(8UL);
                bool copied = false;
                global::Handle_TFunction_Function* result;
                try {
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        // Runs after the value is copied, as in the one-argument form.
                        global::Module1.aofr((global::Handle_Standard_Transient*)copy);
                        result = copy;
                    }
                    else {
                        result = null;
                    }
                    // Marks the copy step as finished so the unwind routine below is skipped.
                    copied = true;
                }
                finally {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.ugk), (void*)copy);
                    }
                }
                // Stores the block address with the caller-chosen ownership.
                this.NativeHandle = result;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Placeholder: no block is requested, nothing is copied, and the handle stays null.
        /// </summary>
        public OCTFunction_Function(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the stored block as Handle_TFunction_Function*, meaning a pointer to the copied
        /// handle rather than to the caller's original one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_TFunction_Function* GetHandle()
        {
            global::Handle_TFunction_Function* nativeObject = (global::Handle_TFunction_Function*)this.NativeHandle;
            return nativeObject;
        }

    }
    public unsafe partial class OCTFunction_Logbook : System.IDisposable {
        /// <summary>
        /// Pointer slot for this standalone wrapper; GetHandle casts it to TFunction_Logbook*.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// Ownership flag; true or caller-chosen from the pointer constructors, false for the
        /// placeholder.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// Stores the pointer directly, without the copy used by the handle-backed classes.
        /// </summary>
        public OCTFunction_Logbook(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        /// <summary>
        /// Pointer kept as-is; ownership from the argument.
        /// </summary>
        public OCTFunction_Logbook(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        /// <summary>
        /// Null handle and unassigned ownership; the dummy is not read.
        /// </summary>
        public OCTFunction_Logbook(global::VelreNex.OCDummy dummy)
        {
            this.NativeHandle = null;
        }
        /// <summary>
        /// Unchecked cast of the stored pointer.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::TFunction_Logbook* GetHandle()
        {
            global::TFunction_Logbook* nativeObject = (global::TFunction_Logbook*)this.NativeHandle;
            return nativeObject;
        }

        /// <summary>
        /// Both private helpers forward to __OCCleanUp__.
        /// </summary>
        private void DisposeNative()
        {
            this.__OCCleanUp__();
        }
        private void FinalizeNative()
        {
            this.__OCCleanUp__();
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            this.__OCCleanUp__();
        }
        public void Dispose()
        {
            // Cleanup followed by finalizer suppression, same order as the other IDisposable
            // wrappers.
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Driver wrapper on OCMMgt_TShared that copies the caller's 8-byte handle value into its own
    /// block, as OCTFunction_Function does.
    /// </summary>
    public unsafe class OCTFunction_Driver : global::VelreNex.OCMMgt_TShared {
        public OCTFunction_Driver(void* handle)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                // Requests an 8-byte block; null is handled below by storing a null handle.
                global::Handle_TFunction_Driver* copy = (global::Handle_TFunction_Driver*)global::Module1.aoft(8UL);
                bool copied = false;
                global::Handle_TFunction_Driver* result;
                try {
                    // Non-null block: copy the handle value out of *handle, which must therefore
                    // be readable, then pass the block to aofr.
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        global::Module1.aofr((global::Handle_Standard_Transient*)copy);
                        result = copy;
                    }
                    else {
                        result = null;
                    }
                    // Reached after either branch, so the unwind call below runs only on an
                    // exception.
                    copied = true;
                }
                finally {
                    if (!copied)
                    {
                        // Hands the block and the address of ugk to ___CxxCallUnwindDelDtor when
                        // the copy step threw.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.ugk), (void*)copy);
                    }
                }
                // The wrapper keeps the block address; the caller's handle memory is not
                // referenced afterwards.
                this.NativeHandle = result;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                // Outer guard: base.Dispose(true) runs if anything above failed.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Same copy sequence, caller-chosen ownership.
        /// </summary>
        public OCTFunction_Driver(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                global::Handle_TFunction_Driver* copy = (global::Handle_TFunction_Driver*)global::Module1.aoft(8UL);
                bool copied = false;
                global::Handle_TFunction_Driver* result;
                try {
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        // Called with the block once it holds the copied value.
                        global::Module1.aofr((global::Handle_Standard_Transient*)copy);
                        result = copy;
                    }
                    else {
                        result = null;
                    }
                    copied = true;
                }
                finally {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.ugk), (void*)copy);
                    }
                }
                // Block address stored with the given ownership flag.
                this.NativeHandle = result;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Placeholder with no copy and a null handle.
        /// </summary>
        public OCTFunction_Driver(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the stored block as Handle_TFunction_Driver*.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_TFunction_Driver* GetHandle()
        {
            global::Handle_TFunction_Driver* nativeObject = (global::Handle_TFunction_Driver*)this.NativeHandle;
            return nativeObject;
        }

    }
    /// <summary>
    /// Driver-table wrapper on OCMMgt_TShared, using the same copy-into-new-block construction.
    /// </summary>
    public unsafe class OCTFunction_DriverTable : global::VelreNex.OCMMgt_TShared {
        public OCTFunction_DriverTable(void* handle)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                // 8-byte block for the copied handle value.
                global::Handle_TFunction_DriverTable* copy = (global::Handle_TFunction_DriverTable*)global::Module1.aoft(8UL);
                bool copied = false;
                global::Handle_TFunction_DriverTable* result;
                try {
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        // The filled block goes to aofr before it is stored.
                        global::Module1.aofr((global::Handle_Standard_Transient*)copy);
                        result = copy;
                    }
                    else {
                        result = null;
                    }
                    // Copy step finished; the unwind routine is skipped.
                    copied = true;
                }
                finally {
                    if (!copied)
                    {
                        // Exception path for the copy step: block and ugk go to
                        // ___CxxCallUnwindDelDtor.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.ugk), (void*)copy);
                    }
                }
                // Stores the block, so GetHandle returns this wrapper's own copy.
                this.NativeHandle = result;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Caller-chosen ownership with the same copy sequence.
        /// </summary>
        public OCTFunction_DriverTable(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                global::Handle_TFunction_DriverTable* copy = (global::Handle_TFunction_DriverTable*)global::Module1.aoft(8UL);
                bool copied = false;
                global::Handle_TFunction_DriverTable* result;
                try {
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        // aofr sees the block only after it holds the copied value.
                        global::Module1.aofr((global::Handle_Standard_Transient*)copy);
                        result = copy;
                    }
                    else {
                        result = null;
                    }
                    copied = true;
                }
                finally {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.ugk), (void*)copy);
                    }
                }
                // Block stored with the given ownership.
                this.NativeHandle = result;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Placeholder: no block, null handle.
        /// </summary>
        public OCTFunction_DriverTable(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Typed view of the stored block as Handle_TFunction_DriverTable*.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_TFunction_DriverTable* GetHandle()
        {
            global::Handle_TFunction_DriverTable* nativeObject = (global::Handle_TFunction_DriverTable*)this.NativeHandle;
            return nativeObject;
        }

    }
    /// <summary>
    /// Map-node wrapper on OCTCollection_MapNode; it copies the caller's handle value into a new
    /// 8-byte block like the other handle-backed classes.
    /// </summary>
    public unsafe class OCTFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel : global::VelreNex.OCTCollection_MapNode {
        public OCTFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel(void* handle)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                // Block sized to one 8-byte handle value.
                global::Handle_TFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel* copy = (global::Handle_TFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel*)global::Module1.aoft(8UL);
                bool copied = false;
                global::Handle_TFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel* result;
                try {
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        // Called after the copy, with the block viewed as
                        // Handle_Standard_Transient*.
                        global::Module1.aofr((global::Handle_Standard_Transient*)copy);
                        result = copy;
                    }
                    else {
                        result = null;
                    }
                    copied = true;
                }
                finally {
                    if (!copied)
                    {
                        // Runs only when the copy step threw, passing the block and ugk.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.ugk), (void*)copy);
                    }
                }
                // Wrapper keeps the block address and owns it.
                this.NativeHandle = result;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Same sequence with caller-supplied ownership.
        /// </summary>
        public OCTFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                global::Handle_TFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel* copy = (global::Handle_TFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel*)global::Module1.aoft(8UL);
                bool copied = false;
                global::Handle_TFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel* result;
                try {
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        global::Module1.aofr((global::Handle_Standard_Transient*)copy);
                        result = copy;
                    }
                    else {
                        result = null;
                    }
                    copied = true;
                }
                finally {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.ugk), (void*)copy);
                    }
                }
                this.NativeHandle = result;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Null-handle placeholder; no block is requested.
        /// </summary>
        public OCTFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the stored block as the double-map node handle type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_TFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel* GetHandle()
        {
            global::Handle_TFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel* nativeObject = (global::Handle_TFunction_DoubleMapNodeOfDoubleMapOfIntegerLabel*)this.NativeHandle;
            return nativeObject;
        }

    }
    /// <summary>
    /// Map-node wrapper for the label-list map; it copies the handle value into a new block, like
    /// the double-map node.
    /// </summary>
    public unsafe class OCTFunction_DataMapNodeOfDataMapOfLabelListOfLabel : global::VelreNex.OCTCollection_MapNode {
        public OCTFunction_DataMapNodeOfDataMapOfLabelListOfLabel(void* handle)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                // New 8-byte block, filled from *handle if non-null.
                global::Handle_TFunction_DataMapNodeOfDataMapOfLabelListOfLabel* copy = (global::Handle_TFunction_DataMapNodeOfDataMapOfLabelListOfLabel*)global::Module1.aoft(8UL);
                bool copied = false;
                global::Handle_TFunction_DataMapNodeOfDataMapOfLabelListOfLabel* result;
                try {
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        // aofr receives the block after the copy.
                        global::Module1.aofr((global::Handle_Standard_Transient*)copy);
                        result = copy;
                    }
                    else {
                        result = null;
                    }
                    copied = true;
                }
                finally {
                    if (!copied)
                    {
                        // Exception path of the copy step.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.ugk), (void*)copy);
                    }
                }
                // Block stored and marked owned.
                this.NativeHandle = result;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Variant with ownership from the caller.
        /// </summary>
        public OCTFunction_DataMapNodeOfDataMapOfLabelListOfLabel(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                global::Handle_TFunction_DataMapNodeOfDataMapOfLabelListOfLabel* copy = (global::Handle_TFunction_DataMapNodeOfDataMapOfLabelListOfLabel*)global::Module1.aoft(8UL);
                bool copied = false;
                global::Handle_TFunction_DataMapNodeOfDataMapOfLabelListOfLabel* result;
                try {
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        global::Module1.aofr((global::Handle_Standard_Transient*)copy);
                        result = copy;
                    }
                    else {
                        result = null;
                    }
                    copied = true;
                }
                finally {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.ugk), (void*)copy);
                    }
                }
                this.NativeHandle = result;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Placeholder, nothing copied.
        /// </summary>
        public OCTFunction_DataMapNodeOfDataMapOfLabelListOfLabel(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Typed view of the stored block.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_TFunction_DataMapNodeOfDataMapOfLabelListOfLabel* GetHandle()
        {
            global::Handle_TFunction_DataMapNodeOfDataMapOfLabelListOfLabel* nativeObject = (global::Handle_TFunction_DataMapNodeOfDataMapOfLabelListOfLabel*)this.NativeHandle;
            return nativeObject;
        }

    }
    /// <summary>
    /// Map-node wrapper for the GUID-to-driver map; it copies the caller's handle value into a new
    /// block.
    /// </summary>
    public unsafe class OCTFunction_DataMapNodeOfDataMapOfGUIDDriver : global::VelreNex.OCTCollection_MapNode {
        public OCTFunction_DataMapNodeOfDataMapOfGUIDDriver(void* handle)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                // 8-byte block; *handle is read only when this is non-null.
                global::Handle_TFunction_DataMapNodeOfDataMapOfGUIDDriver* copy = (global::Handle_TFunction_DataMapNodeOfDataMapOfGUIDDriver*)global::Module1.aoft(8UL);
                bool copied = false;
                global::Handle_TFunction_DataMapNodeOfDataMapOfGUIDDriver* result;
                try {
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        // Block passed to aofr once filled.
                        global::Module1.aofr((global::Handle_Standard_Transient*)copy);
                        result = copy;
                    }
                    else {
                        result = null;
                    }
                    copied = true;
                }
                finally {
                    if (!copied)
                    {
                        // Runs only when the copy step threw.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.ugk), (void*)copy);
                    }
                }
                // Stores this wrapper's own block as owned.
                this.NativeHandle = result;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Same copy sequence, ownership from the argument.
        /// </summary>
        public OCTFunction_DataMapNodeOfDataMapOfGUIDDriver(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base(default(global::VelreNex.OCDummy))
        {
            bool constructed = false;
            try {
                global::Handle_TFunction_DataMapNodeOfDataMapOfGUIDDriver* copy = (global::Handle_TFunction_DataMapNodeOfDataMapOfGUIDDriver*)global::Module1.aoft(8UL);
                bool copied = false;
                global::Handle_TFunction_DataMapNodeOfDataMapOfGUIDDriver* result;
                try {
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        global::Module1.aofr((global::Handle_Standard_Transient*)copy);
                        result = copy;
                    }
                    else {
                        result = null;
                    }
                    copied = true;
                }
                finally {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.ugk), (void*)copy);
                    }
                }
                this.NativeHandle = result;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Placeholder: dummy to base, handle null, no block requested.
        /// </summary>
        public OCTFunction_DataMapNodeOfDataMapOfGUIDDriver(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the stored block as Handle_TFunction_DataMapNodeOfDataMapOfGUIDDriver*, or null
        /// for a placeholder or when the block request returned null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_TFunction_DataMapNodeOfDataMapOfGUIDDriver* GetHandle()
        {
            global::Handle_TFunction_DataMapNodeOfDataMapOfGUIDDriver* nativeObject = (global::Handle_TFunction_DataMapNodeOfDataMapOfGUIDDriver*)this.NativeHandle;
            return nativeObject;
        }

    }
}
