/*
 * Wraps native STEP data-exchange objects in managed classes that keep a raw pointer in
 * NativeHandle and an ownership flag in _isOwner. The classes deriving from handle-based bases do
 * not store the pointer they are given: they read the first pointer-sized value at that address,
 * copy it into a fresh block obtained from Module1.cwns, pass that block to Module1.cwnp and keep
 * the block instead. OCSTEPConstruct_ValidationProps and the standalone IDisposable wrappers store
 * the incoming pointer as is. Every type offers the same three constructors (owning, explicit
 * ownership, OCDummy placeholder) and a GetHandle that reinterprets NativeHandle as the typed
 * native pointer. The standalone wrappers route Dispose, FinalizeNative and DestructNative to the
 * single __OCCleanUp__ routine.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    /// <summary>
    /// Wraps a native STEPConstruct_ValidationProps pointer directly, unlike the handle-based
    /// siblings below, so NativeHandle holds exactly the address the caller passed in.
    /// </summary>
    public unsafe class OCSTEPConstruct_ValidationProps : OCSTEPConstruct_Tool
    {
        /// <summary>
        /// The base is built with a null OCDummy so it sets up no native object of its own; this
        /// constructor then installs the caller's pointer and claims ownership.
        /// </summary>
        public OCSTEPConstruct_ValidationProps(void* handle) : base((OCDummy)(object)null) 
        {
            try 
            {
                // The address is stored without dereferencing, so a null or dangling pointer is
                // accepted here and only surfaces when GetHandle's result is used.
                NativeHandle = handle;
                _isOwner = true;
            }
            catch
            {
                // If anything after base construction throws, the base is disposed before
                // rethrowing so the partially built wrapper does not stay half-initialised.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same as the one-argument constructor, except the caller decides whether this wrapper
        /// counts as the owner of the native object.
        /// </summary>
        public OCSTEPConstruct_ValidationProps(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(object)null) 
        {
            try 
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Placeholder constructor: the dummy goes to the base and the wrapper is left pointing at
        /// nothing, so it can exist without a native object behind it.
        /// </summary>
        public OCSTEPConstruct_ValidationProps(OCDummy dummy) : base(dummy) 
        {
            try 
            {
                // A zero handle marks the wrapper as empty; GetHandle on such an instance returns
                // a null pointer.
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns NativeHandle reinterpreted as the native type with no null or type check, so the
        /// caller must know the wrapper was built from a real STEPConstruct_ValidationProps.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::STEPConstruct_ValidationProps* GetHandle()
        {
            global::STEPConstruct_ValidationProps* ptr0 = (global::STEPConstruct_ValidationProps*)NativeHandle;
            return ptr0;
        }
    }

    /// <summary>
    /// Wraps a native handle object rather than a bare pointer: the constructors copy the handle
    /// into storage of their own so the wrapper's NativeHandle points at that copy, not at the
    /// caller's memory.
    /// </summary>
    public unsafe class OCSTEPControl_ActorRead : OCTransfer_ActorOfTransientProcess
    {
        /// <summary>
        /// The argument must point at an existing native handle; its first pointer-sized value is
        /// read, so passing null faults instead of producing an empty wrapper.
        /// </summary>
        public OCSTEPControl_ActorRead(void* handle) : base((OCDummy)(object)null) 
        {
            try 
            {
                // Module1.cwns is called with 8ul and its result is treated as the block that will
                // hold this wrapper's handle; ptr0 keeps the untyped address for the cleanup path
                // below.
                IntPtr ptr0 = (IntPtr)global::Module1.cwns(8ul);
                global::Handle_STEPControl_ActorRead* ptr1 = (global::Handle_STEPControl_ActorRead*)ptr0;
                global::Handle_STEPControl_ActorRead* ptr2;
                global::Handle_STEPControl_ActorRead* ptr3;
                try 
                {
                    // The copy only happens when a block came back; the unnumbered next line
                    // copies the first pointer-sized value from the caller's handle into the new
                    // block.
                    if (ptr1 != null)
                    {
                        *(void**)ptr1 = *(void**)handle;
                        // The freshly filled block is handed to Module1.cwnp as a generic
                        // transient handle before it is published in NativeHandle.
                        global::Module1.cwnp((global::Handle_Standard_Transient*)ptr1);
                        ptr2 = ptr1;
                    }
                    else
                    {
                        // When no block is available the wrapper ends up with a null NativeHandle,
                        // yet _isOwner is still set to true below.
                        ptr2 = (global::Handle_STEPControl_ActorRead*)0;
                    }
                    ptr3 = ptr2;
                }
                catch
                {
                    // If the copy or the cwnp call throws, ptr0 is passed with Module1.avnj to
                    // ___CxxCallUnwindDelDtor before rethrowing, so the block obtained above is
                    // not left behind.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)ptr0);
                    throw;
                }
                // Only after the inner steps succeed is NativeHandle set, so a failure earlier
                // leaves the base's own value untouched.
                NativeHandle = ptr3;
                _isOwner = true;
            }
            catch
            {
                // This outer handler covers the whole setup, including the inner rethrow, and
                // disposes the base before propagating the exception.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Identical copying sequence to the one-argument constructor; the only difference is that
        /// ownership comes from isOwner instead of being forced to true.
        /// </summary>
        public OCSTEPControl_ActorRead(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(object)null) 
        {
            try 
            {
                IntPtr ptr0 = (IntPtr)global::Module1.cwns(8ul);
                global::Handle_STEPControl_ActorRead* ptr1 = (global::Handle_STEPControl_ActorRead*)ptr0;
                global::Handle_STEPControl_ActorRead* ptr2;
                global::Handle_STEPControl_ActorRead* ptr3;
                try 
                {
                    if (ptr1 != null)
                    {
                        *(void**)ptr1 = *(void**)handle;
                        global::Module1.cwnp((global::Handle_Standard_Transient*)ptr1);
                        ptr2 = ptr1;
                    }
                    else
                    {
                        ptr2 = (global::Handle_STEPControl_ActorRead*)0;
                    }
                    ptr3 = ptr2;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)ptr0);
                    throw;
                }
                NativeHandle = ptr3;
                // The copied block is created in both constructors, so even a non-owning wrapper
                // points at its own block rather than at the caller's handle.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Placeholder constructor that skips the copying sequence entirely and leaves NativeHandle
        /// at zero.
        /// </summary>
        public OCSTEPControl_ActorRead(OCDummy dummy) : base(dummy) 
        {
            try 
            {
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Casts NativeHandle back to the handle type, so for wrappers built from a handle it
        /// yields the copied block, not the address originally passed in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::Handle_STEPControl_ActorRead* GetHandle()
        {
            global::Handle_STEPControl_ActorRead* ptr0 = (global::Handle_STEPControl_ActorRead*)NativeHandle;
            return ptr0;
        }
    }

    public unsafe partial class OCStepDimTol_Array1OfDatumReference : IDisposable
    {
    	/// <summary>
    	/// Raw address of the native array; public so other wrappers can read or set it directly.
    	/// </summary>
    	[EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// Starts false, so the OCDummy constructor leaves the wrapper non-owning.
        /// </summary>
        protected bool _isOwner = false;

        /// <summary>
        /// Stores the given address unchanged and marks this wrapper as its owner; no copy is made
        /// and null is accepted.
        /// </summary>
        public OCStepDimTol_Array1OfDatumReference(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;

        }

        /// <summary>
        /// The caller chooses ownership, which lets a wrapper view a native array that something
        /// else keeps alive.
        /// </summary>
        public OCStepDimTol_Array1OfDatumReference(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;

        }

        /// <summary>
        /// The dummy argument is not read; it only selects this overload to produce an empty
        /// wrapper.
        /// </summary>
        public OCStepDimTol_Array1OfDatumReference(OCDummy dummy)
        {
            NativeHandle = (void*)0;

        }

        /// <summary>
        /// Reinterprets NativeHandle as the native array type; returns null for dummy-built
        /// wrappers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::StepDimTol_Array1OfDatumReference* GetHandle()
        {
            global::StepDimTol_Array1OfDatumReference* ptr0 = (global::StepDimTol_Array1OfDatumReference*)NativeHandle;
            return ptr0;
        }

		/// <summary>
		/// Delegates to __OCCleanUp__, the same routine Dispose and DestructNative use.
		/// </summary>
		private void FinalizeNative()
        {
                __OCCleanUp__();
        }

        /// <summary>
        /// Same body as FinalizeNative, so both native teardown paths share a single cleanup
        /// routine.
        /// </summary>
        private void DestructNative()
        {
                __OCCleanUp__();
        }

        /// <summary>
        /// Both branches make the same call, so disposing and finalizing perform the same cleanup
        /// here.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
                if (disposing != false)
                {
                    __OCCleanUp__();
                }
                else
                {
                    __OCCleanUp__();
                }
        }

        /// <summary>
        /// Public dispose path: runs the shared cleanup, then tells the garbage collector to skip
        /// finalization for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Called after cleanup so finalization is only suppressed once Dispose(true) has
            // returned without throwing.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Handle-based wrapper for a native shared array, built the same way as the actor wrapper: the
    /// caller's handle is copied into a separate block.
    /// </summary>
    public unsafe class OCStepDimTol_HArray1OfDatumReference : OCMMgt_TShared
    {
        /// <summary>
        /// Requires a non-null pointer to a live handle because the first step dereferences it.
        /// </summary>
        public OCStepDimTol_HArray1OfDatumReference(void* handle) : base((OCDummy)(object)null) 
        {
            try 
            {
                // Obtains the block that will hold this wrapper's copy of the handle; ptr0 keeps
                // the untyped address in case the unwinding cleanup has to run.
                IntPtr ptr0 = (IntPtr)global::Module1.cwns(8ul);
                global::Handle_StepDimTol_HArray1OfDatumReference* ptr1 = (global::Handle_StepDimTol_HArray1OfDatumReference*)ptr0;
                global::Handle_StepDimTol_HArray1OfDatumReference* ptr2;
                global::Handle_StepDimTol_HArray1OfDatumReference* ptr3;
                try 
                {
                    // A null block skips the copy and leaves the wrapper with a zero NativeHandle.
                    if (ptr1 != null)
                    {
                        *(void**)ptr1 = *(void**)handle;
                        // The copied handle is passed to Module1.cwnp, viewed as a
                        // Handle_Standard_Transient, before being stored.
                        global::Module1.cwnp((global::Handle_Standard_Transient*)ptr1);
                        ptr2 = ptr1;
                    }
                    else
                    {
                        ptr2 = (global::Handle_StepDimTol_HArray1OfDatumReference*)0;
                    }
                    ptr3 = ptr2;
                }
                catch
                {
                    // On failure the block at ptr0 is passed with Module1.avnj to the unwinding
                    // helper, then the exception continues outward.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)ptr0);
                    throw;
                }
                NativeHandle = ptr3;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same sequence as above with caller-chosen ownership; the handle is still copied.
        /// </summary>
        public OCStepDimTol_HArray1OfDatumReference(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(object)null) 
        {
            try 
            {
                IntPtr ptr0 = (IntPtr)global::Module1.cwns(8ul);
                global::Handle_StepDimTol_HArray1OfDatumReference* ptr1 = (global::Handle_StepDimTol_HArray1OfDatumReference*)ptr0;
                global::Handle_StepDimTol_HArray1OfDatumReference* ptr2;
                global::Handle_StepDimTol_HArray1OfDatumReference* ptr3;
                try 
                {
                    if (ptr1 != null)
                    {
                        *(void**)ptr1 = *(void**)handle;
                        global::Module1.cwnp((global::Handle_Standard_Transient*)ptr1);
                        ptr2 = ptr1;
                    }
                    else
                    {
                        ptr2 = (global::Handle_StepDimTol_HArray1OfDatumReference*)0;
                    }
                    ptr3 = ptr2;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)ptr0);
                    throw;
                }
                NativeHandle = ptr3;
                // Ownership is recorded after NativeHandle, so a failure before this point leaves
                // _isOwner at whatever the base set.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Empty placeholder: the dummy goes to the base and no block is obtained.
        /// </summary>
        public OCStepDimTol_HArray1OfDatumReference(OCDummy dummy) : base(dummy) 
        {
            try 
            {
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the copied handle block typed as Handle_StepDimTol_HArray1OfDatumReference, or
        /// null for placeholders.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::Handle_StepDimTol_HArray1OfDatumReference* GetHandle()
        {
            global::Handle_StepDimTol_HArray1OfDatumReference* ptr0 = (global::Handle_StepDimTol_HArray1OfDatumReference*)NativeHandle;
            return ptr0;
        }

    }

    public unsafe partial class OCSTEPEdit : IDisposable
    {
    	/// <summary>
    	/// Public raw pointer to the native STEPEdit object; it is read and written without
    	/// synchronisation.
    	/// </summary>
    	[EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// False by default, so only the two handle-taking constructors can make this wrapper an
        /// owner.
        /// </summary>
        protected bool _isOwner = false;

        /// <summary>
        /// Keeps the given pointer exactly as passed, including null, and claims ownership.
        /// </summary>
        public OCSTEPEdit(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;

        }

        /// <summary>
        /// Lets the caller wrap a STEPEdit pointer without taking ownership of it.
        /// </summary>
        public OCSTEPEdit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;

        }

        /// <summary>
        /// Produces an empty wrapper; the OCDummy value is ignored.
        /// </summary>
        public OCSTEPEdit(OCDummy dummy)
        {
            NativeHandle = (void*)0;

        }

        /// <summary>
        /// Unchecked cast of NativeHandle back to the native STEPEdit type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::STEPEdit* GetHandle()
        {
            global::STEPEdit* ptr0 = (global::STEPEdit*)NativeHandle;
            return ptr0;
        }

		/// <summary>
		/// Forwards to __OCCleanUp__, the same routine used by DestructNative and both Dispose
		/// branches.
		/// </summary>
		private void FinalizeNative()
        {
                __OCCleanUp__();
        }

        /// <summary>
        /// Shares __OCCleanUp__ with FinalizeNative, so either path tears down the same way.
        /// </summary>
        private void DestructNative()
        {
                __OCCleanUp__();
        }

        /// <summary>
        /// Virtual so subclasses can extend disposal; in this class the flag does not change which
        /// call is made.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
                if (disposing != false)
                {
                    __OCCleanUp__();
                }
                else
                {
                    __OCCleanUp__();
                }
        }

        /// <summary>
        /// Runs the shared cleanup through the virtual overload, so an override in a subclass also
        /// runs.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Prevents a later finalizer run from repeating cleanup that Dispose has already done.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Editor wrapper that copies the caller's native handle into a separate block so NativeHandle
    /// points at that copy.
    /// </summary>
    public unsafe class OCSTEPEdit_EditContext : OCIFSelect_Editor
    {
        /// <summary>
        /// Dereferences the argument immediately, so it must point at a valid handle object and not
        /// be null.
        /// </summary>
        public OCSTEPEdit_EditContext(void* handle) : base((OCDummy)(object)null) 
        {
            try 
            {
                // The block from Module1.cwns receives the copied handle; ptr0 is kept untyped for
                // the failure path.
                IntPtr ptr0 = (IntPtr)global::Module1.cwns(8ul);
                global::Handle_STEPEdit_EditContext* ptr1 = (global::Handle_STEPEdit_EditContext*)ptr0;
                global::Handle_STEPEdit_EditContext* ptr2;
                global::Handle_STEPEdit_EditContext* ptr3;
                try 
                {
                    // Copies and registers the handle only when a block was returned; otherwise
                    // the null branch leaves NativeHandle at zero.
                    if (ptr1 != null)
                    {
                        *(void**)ptr1 = *(void**)handle;
                        // Registration through Module1.cwnp happens before ptr2 is set, so a throw
                        // here still reaches the cleanup handler with ptr0.
                        global::Module1.cwnp((global::Handle_Standard_Transient*)ptr1);
                        ptr2 = ptr1;
                    }
                    else
                    {
                        ptr2 = (global::Handle_STEPEdit_EditContext*)0;
                    }
                    ptr3 = ptr2;
                }
                catch
                {
                    // Runs Module1.avnj on ptr0 through the unwinding helper so the block is
                    // released when construction fails part-way.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)ptr0);
                    throw;
                }
                NativeHandle = ptr3;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same copy-and-register sequence; isOwner only affects the flag, not whether a copy is
        /// made.
        /// </summary>
        public OCSTEPEdit_EditContext(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(object)null) 
        {
            try 
            {
                IntPtr ptr0 = (IntPtr)global::Module1.cwns(8ul);
                global::Handle_STEPEdit_EditContext* ptr1 = (global::Handle_STEPEdit_EditContext*)ptr0;
                global::Handle_STEPEdit_EditContext* ptr2;
                global::Handle_STEPEdit_EditContext* ptr3;
                try 
                {
                    if (ptr1 != null)
                    {
                        *(void**)ptr1 = *(void**)handle;
                        global::Module1.cwnp((global::Handle_Standard_Transient*)ptr1);
                        ptr2 = ptr1;
                    }
                    else
                    {
                        ptr2 = (global::Handle_STEPEdit_EditContext*)0;
                    }
                    ptr3 = ptr2;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)ptr0);
                    throw;
                }
                NativeHandle = ptr3;
                // Recording ownership is the final step, after NativeHandle is already set.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Placeholder wrapper with no native object; nothing is copied or registered.
        /// </summary>
        public OCSTEPEdit_EditContext(OCDummy dummy) : base(dummy) 
        {
            try 
            {
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Yields the copied handle block typed for STEPEdit_EditContext, or null for placeholders.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::Handle_STEPEdit_EditContext* GetHandle()
        {
            global::Handle_STEPEdit_EditContext* ptr0 = (global::Handle_STEPEdit_EditContext*)NativeHandle;
            return ptr0;
        }
    }

    /// <summary>
    /// Editor wrapper following the same handle-copying construction as OCSTEPEdit_EditContext.
    /// </summary>
    public unsafe class OCSTEPEdit_EditSDR : OCIFSelect_Editor
    {
        public OCSTEPEdit_EditSDR(void* handle) : base((OCDummy)(object)null) 
        {
            try 
            {
                // The handle copy lives in this block, separate from the memory the caller passed.
                IntPtr ptr0 = (IntPtr)global::Module1.cwns(8ul);
                global::Handle_STEPEdit_EditSDR* ptr1 = (global::Handle_STEPEdit_EditSDR*)ptr0;
                global::Handle_STEPEdit_EditSDR* ptr2;
                global::Handle_STEPEdit_EditSDR* ptr3;
                try 
                {
                    // A missing block leaves ptr2 null, and the wrapper then carries a zero
                    // NativeHandle while still marked as owner.
                    if (ptr1 != null)
                    {
                        *(void**)ptr1 = *(void**)handle;
                        global::Module1.cwnp((global::Handle_Standard_Transient*)ptr1);
                        ptr2 = ptr1;
                    }
                    else
                    {
                        ptr2 = (global::Handle_STEPEdit_EditSDR*)0;
                    }
                    ptr3 = ptr2;
                }
                catch
                {
                    // Unwinding cleanup for the block at ptr0, reached only when the copy or
                    // registration throws.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)ptr0);
                    throw;
                }
                NativeHandle = ptr3;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Caller-chosen ownership; otherwise the same steps as the one-argument constructor.
        /// </summary>
        public OCSTEPEdit_EditSDR(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(object)null) 
        {
            try 
            {
                IntPtr ptr0 = (IntPtr)global::Module1.cwns(8ul);
                global::Handle_STEPEdit_EditSDR* ptr1 = (global::Handle_STEPEdit_EditSDR*)ptr0;
                global::Handle_STEPEdit_EditSDR* ptr2;
                global::Handle_STEPEdit_EditSDR* ptr3;
                try 
                {
                    if (ptr1 != null)
                    {
                        *(void**)ptr1 = *(void**)handle;
                        global::Module1.cwnp((global::Handle_Standard_Transient*)ptr1);
                        ptr2 = ptr1;
                    }
                    else
                    {
                        ptr2 = (global::Handle_STEPEdit_EditSDR*)0;
                    }
                    ptr3 = ptr2;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)ptr0);
                    throw;
                }
                NativeHandle = ptr3;
                // With isOwner false the wrapper still references its own copied block.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Empty placeholder that bypasses the copying sequence.
        /// </summary>
        public OCSTEPEdit_EditSDR(OCDummy dummy) : base(dummy) 
        {
            try 
            {
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Unchecked cast back to Handle_STEPEdit_EditSDR.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::Handle_STEPEdit_EditSDR* GetHandle()
        {
            global::Handle_STEPEdit_EditSDR* ptr0 = (global::Handle_STEPEdit_EditSDR*)NativeHandle;
            return ptr0;
        }
    }

    public unsafe partial class OCStepElement_Array1OfCurveElementEndReleasePacket : IDisposable
    {
    	/// <summary>
    	/// Raw native array pointer, stored exactly as passed to the constructors.
    	/// </summary>
    	[EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner = false;

        /// <summary>
        /// Takes the pointer without copying and marks this wrapper as owner.
        /// </summary>
        public OCStepElement_Array1OfCurveElementEndReleasePacket(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;

        }

        public OCStepElement_Array1OfCurveElementEndReleasePacket(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;

        }

        /// <summary>
        /// Empty wrapper: _isOwner keeps its false initializer and NativeHandle is zero.
        /// </summary>
        public OCStepElement_Array1OfCurveElementEndReleasePacket(OCDummy dummy)
        {
            NativeHandle = (void*)0;

        }

        /// <summary>
        /// Casts NativeHandle to the native array type without any check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::StepElement_Array1OfCurveElementEndReleasePacket* GetHandle()
        {
            global::StepElement_Array1OfCurveElementEndReleasePacket* ptr0 = (global::StepElement_Array1OfCurveElementEndReleasePacket*)NativeHandle;
            return ptr0;
        }

		/// <summary>
		/// Shares __OCCleanUp__ with DestructNative and Dispose.
		/// </summary>
		private void FinalizeNative()
        {
                __OCCleanUp__();
        }

        private void DestructNative()
        {
                __OCCleanUp__();
        }

        /// <summary>
        /// Both values of disposing lead to the same cleanup call.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
                if (disposing != false)
                {
                    __OCCleanUp__();
                }
                else
                {
                    __OCCleanUp__();
                }
        }

        /// <summary>
        /// Runs the shared cleanup and then suppresses finalization of this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public unsafe partial class OCStepElement_Array1OfCurveElementSectionDefinition : IDisposable
    {
    	/// <summary>
    	/// Raw pointer to the native array; other code may read or overwrite it because it is
    	/// public.
    	/// </summary>
    	[EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner = false;

        public OCStepElement_Array1OfCurveElementSectionDefinition(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;

        }

        /// <summary>
        /// Caller controls ownership; the pointer is stored unchanged.
        /// </summary>
        public OCStepElement_Array1OfCurveElementSectionDefinition(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;

        }

        /// <summary>
        /// Dummy overload yielding a wrapper with a null native pointer.
        /// </summary>
        public OCStepElement_Array1OfCurveElementSectionDefinition(OCDummy dummy)
        {
            NativeHandle = (void*)0;

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::StepElement_Array1OfCurveElementSectionDefinition* GetHandle()
        {
            global::StepElement_Array1OfCurveElementSectionDefinition* ptr0 = (global::StepElement_Array1OfCurveElementSectionDefinition*)NativeHandle;
            return ptr0;
        }

		/// <summary>
		/// Forwards to the same __OCCleanUp__ routine as the other teardown paths.
		/// </summary>
		private void FinalizeNative()
        {
                __OCCleanUp__();
        }

        private void DestructNative()
        {
                __OCCleanUp__();
        }

        /// <summary>
        /// The disposing flag is tested, but both branches call __OCCleanUp__ identically.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
                if (disposing != false)
                {
                    __OCCleanUp__();
                }
                else
                {
                    __OCCleanUp__();
                }
        }

        /// <summary>
        /// Cleanup first, then GC.SuppressFinalize, in that order.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Shared-sequence wrapper that stores a private copy of the caller's native handle instead of
    /// the caller's address.
    /// </summary>
    public unsafe class OCStepElement_HSequenceOfCurveElementPurposeMember : OCMMgt_TShared
    {
        public OCStepElement_HSequenceOfCurveElementPurposeMember(void* handle) : base((OCDummy)(object)null) 
        {
            try 
            {
                // Block for the handle copy; ptr0 is retained for the unwinding cleanup.
                IntPtr ptr0 = (IntPtr)global::Module1.cwns(8ul);
                global::Handle_StepElement_HSequenceOfCurveElementPurposeMember* ptr1 = (global::Handle_StepElement_HSequenceOfCurveElementPurposeMember*)ptr0;
                global::Handle_StepElement_HSequenceOfCurveElementPurposeMember* ptr2;
                global::Handle_StepElement_HSequenceOfCurveElementPurposeMember* ptr3;
                try 
                {
                    // Copying runs only for a non-null block; a null block yields an empty
                    // NativeHandle.
                    if (ptr1 != null)
                    {
                        *(void**)ptr1 = *(void**)handle;
                        global::Module1.cwnp((global::Handle_Standard_Transient*)ptr1);
                        ptr2 = ptr1;
                    }
                    else
                    {
                        ptr2 = (global::Handle_StepElement_HSequenceOfCurveElementPurposeMember*)0;
                    }
                    ptr3 = ptr2;
                }
                catch
                {
                    // Passes ptr0 with Module1.avnj to the unwinding helper when the inner steps
                    // throw, then rethrows.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)ptr0);
                    throw;
                }
                NativeHandle = ptr3;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same handle-copying constructor with an explicit ownership flag.
        /// </summary>
        public OCStepElement_HSequenceOfCurveElementPurposeMember(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(object)null) 
        {
            try 
            {
                IntPtr ptr0 = (IntPtr)global::Module1.cwns(8ul);
                global::Handle_StepElement_HSequenceOfCurveElementPurposeMember* ptr1 = (global::Handle_StepElement_HSequenceOfCurveElementPurposeMember*)ptr0;
                global::Handle_StepElement_HSequenceOfCurveElementPurposeMember* ptr2;
                global::Handle_StepElement_HSequenceOfCurveElementPurposeMember* ptr3;
                try 
                {
                    if (ptr1 != null)
                    {
                        *(void**)ptr1 = *(void**)handle;
                        global::Module1.cwnp((global::Handle_Standard_Transient*)ptr1);
                        ptr2 = ptr1;
                    }
                    else
                    {
                        ptr2 = (global::Handle_StepElement_HSequenceOfCurveElementPurposeMember*)0;
                    }
                    ptr3 = ptr2;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)ptr0);
                    throw;
                }
                NativeHandle = ptr3;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Placeholder that takes no native handle and obtains no block.
        /// </summary>
        public OCStepElement_HSequenceOfCurveElementPurposeMember(OCDummy dummy) : base(dummy) 
        {
            try 
            {
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the copied handle block typed for this sequence, or null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::Handle_StepElement_HSequenceOfCurveElementPurposeMember* GetHandle()
        {
            global::Handle_StepElement_HSequenceOfCurveElementPurposeMember* ptr0 = (global::Handle_StepElement_HSequenceOfCurveElementPurposeMember*)NativeHandle;
            return ptr0;
        }

    }

    public unsafe partial class OCStepElement_Array1OfHSequenceOfCurveElementPurposeMember : IDisposable
    {

    	/// <summary>
    	/// Raw pointer to the native array of sequences, held without copying.
    	/// </summary>
    	[EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner = false;

        /// <summary>
        /// Stores the pointer as is and claims ownership; null is not rejected.
        /// </summary>
        public OCStepElement_Array1OfHSequenceOfCurveElementPurposeMember(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;

        }

        public OCStepElement_Array1OfHSequenceOfCurveElementPurposeMember(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;

        }
        /// <summary>
        /// Empty wrapper; the OCDummy argument only selects this overload.
        /// </summary>
        public OCStepElement_Array1OfHSequenceOfCurveElementPurposeMember(OCDummy dummy)
        {
            NativeHandle = (void*)0;

        }

        /// <summary>
        /// Reinterprets NativeHandle as the native array type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::StepElement_Array1OfHSequenceOfCurveElementPurposeMember* GetHandle()
        {
            global::StepElement_Array1OfHSequenceOfCurveElementPurposeMember* ptr0 = (global::StepElement_Array1OfHSequenceOfCurveElementPurposeMember*)NativeHandle;
            return ptr0;
        }

		private void FinalizeNative()
        {
                __OCCleanUp__();
        }

        private void DestructNative()
        {
                __OCCleanUp__();
        }

        /// <summary>
        /// Both branches call the same cleanup, so finalizer-time and explicit disposal behave
        /// alike.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
                if (disposing != false)
                {
                    __OCCleanUp__();
                }
                else
                {
                    __OCCleanUp__();
                }
        }

        /// <summary>
        /// Explicit disposal followed by finalizer suppression.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Shared-sequence wrapper built like OCStepElement_HSequenceOfCurveElementPurposeMember,
    /// copying the handle it receives.
    /// </summary>
    public unsafe class OCStepElement_HSequenceOfSurfaceElementPurposeMember : OCMMgt_TShared
    {
        public OCStepElement_HSequenceOfSurfaceElementPurposeMember(void* handle) : base((OCDummy)(object)null) 
        {
            try 
            {
                // The copy of the caller's handle goes into this block.
                IntPtr ptr0 = (IntPtr)global::Module1.cwns(8ul);
                global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember* ptr1 = (global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember*)ptr0;
                global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember* ptr2;
                global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember* ptr3;
                try 
                {
                    // Without a block the copy and registration are skipped and NativeHandle
                    // becomes zero.
                    if (ptr1 != null)
                    {
                        *(void**)ptr1 = *(void**)handle;
                        global::Module1.cwnp((global::Handle_Standard_Transient*)ptr1);
                        ptr2 = ptr1;
                    }
                    else
                    {
                        ptr2 = (global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember*)0;
                    }
                    ptr3 = ptr2;
                }
                catch
                {
                    // Unwinding cleanup for ptr0 when construction fails between obtaining and
                    // registering the block.
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)ptr0);
                    throw;
                }
                NativeHandle = ptr3;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Explicit-ownership variant; the handle is still copied into its own block.
        /// </summary>
        public OCStepElement_HSequenceOfSurfaceElementPurposeMember(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(object)null) 
        {
            try 
            {
                IntPtr ptr0 = (IntPtr)global::Module1.cwns(8ul);
                global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember* ptr1 = (global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember*)ptr0;
                global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember* ptr2;
                global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember* ptr3;
                try 
                {
                    if (ptr1 != null)
                    {
                        *(void**)ptr1 = *(void**)handle;
                        global::Module1.cwnp((global::Handle_Standard_Transient*)ptr1);
                        ptr2 = ptr1;
                    }
                    else
                    {
                        ptr2 = (global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember*)0;
                    }
                    ptr3 = ptr2;
                }
                catch
                {
                    global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)ptr0);
                    throw;
                }
                NativeHandle = ptr3;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Placeholder with a zero NativeHandle.
        /// </summary>
        public OCStepElement_HSequenceOfSurfaceElementPurposeMember(OCDummy dummy) : base(dummy) 
        {
            try 
            {
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Unchecked cast of the copied handle block to the sequence handle type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember* GetHandle()
        {
            global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember* ptr0 = (global::Handle_StepElement_HSequenceOfSurfaceElementPurposeMember*)NativeHandle;
            return ptr0;
        }
    }

    public unsafe partial class OCStepElement_Array1OfHSequenceOfSurfaceElementPurposeMember : IDisposable
    {
    	/// <summary>
    	/// Native array pointer, stored directly without a copy.
    	/// </summary>
    	[EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner = false;

        /// <summary>
        /// Keeps the pointer unchanged and marks the wrapper as owner.
        /// </summary>
        public OCStepElement_Array1OfHSequenceOfSurfaceElementPurposeMember(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;

        }

        public OCStepElement_Array1OfHSequenceOfSurfaceElementPurposeMember(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;

        }
        /// <summary>
        /// Empty wrapper whose ownership stays at the false default.
        /// </summary>
        public OCStepElement_Array1OfHSequenceOfSurfaceElementPurposeMember(OCDummy dummy)
        {
            NativeHandle = (void*)0;

        }

        /// <summary>
        /// Casts NativeHandle back to the native array type; null for dummy-built instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::StepElement_Array1OfHSequenceOfSurfaceElementPurposeMember* GetHandle()
        {
            global::StepElement_Array1OfHSequenceOfSurfaceElementPurposeMember* ptr0 = (global::StepElement_Array1OfHSequenceOfSurfaceElementPurposeMember*)NativeHandle;
            return ptr0;
        }

		private void FinalizeNative()
        {
                __OCCleanUp__();
        }

        private void DestructNative()
        {
                __OCCleanUp__();
        }

        /// <summary>
        /// Same cleanup call regardless of the disposing flag.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
                if (disposing != false)
                {
                    __OCCleanUp__();
                }
                else
                {
                    __OCCleanUp__();
                }
        }

        /// <summary>
        /// Runs cleanup through the virtual overload, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public unsafe partial class OCStepElement_Array1OfMeasureOrUnspecifiedValue : IDisposable
    {
    	/// <summary>
    	/// Raw pointer to the native value array, stored as passed.
    	/// </summary>
    	[EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner = false;

        /// <summary>
        /// No copy is made: NativeHandle is exactly the argument, and this wrapper becomes its
        /// owner.
        /// </summary>
        public OCStepElement_Array1OfMeasureOrUnspecifiedValue(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;

        }

        public OCStepElement_Array1OfMeasureOrUnspecifiedValue(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;

        }

        /// <summary>
        /// Dummy overload producing a wrapper with no native array.
        /// </summary>
        public OCStepElement_Array1OfMeasureOrUnspecifiedValue(OCDummy dummy)
        {
            NativeHandle = (void*)0;

        }

        /// <summary>
        /// Unchecked reinterpretation of NativeHandle as the native value array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe  global::StepElement_Array1OfMeasureOrUnspecifiedValue* GetHandle()
        {
            global::StepElement_Array1OfMeasureOrUnspecifiedValue* ptr0 = (global::StepElement_Array1OfMeasureOrUnspecifiedValue*)NativeHandle;
            return ptr0;
        }

		/// <summary>
		/// Forwards to __OCCleanUp__ like every other teardown path in this class.
		/// </summary>
		private void FinalizeNative()
        {
                __OCCleanUp__();
        }

        private void DestructNative()
        {
                __OCCleanUp__();
        }

        /// <summary>
        /// Either value of disposing ends in the same __OCCleanUp__ call.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
                if (disposing != false)
                {
                    __OCCleanUp__();
                }
                else
                {
                    __OCCleanUp__();
                }
        }

        /// <summary>
        /// Public entry point: shared cleanup, then GC.SuppressFinalize so the finalizer does not
        /// repeat it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

}
