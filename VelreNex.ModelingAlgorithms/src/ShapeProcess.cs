/*
 * Wraps the native shape-processing types: contexts, operators, an operator dictionary with its
 * iterator and stack item, an operator library, an apply-sequence object and a plain ShapeProcess
 * object. Six classes hold a handle type. Their pointer constructors copy the pointed-at handle
 * into a block from Module1.bzye, call Module1.bzyc on it, and store the copy. If a step throws,
 * they roll back through ___CxxCallUnwindDelDtor and base.Dispose(true). The other four classes
 * store the caller's pointer unchanged and implement IDisposable, with both Dispose() and the
 * finalizer ending in __OCCleanUp__. ShapeContext and UOperator derive from Context and Operator,
 * and each hides its parent's GetHandle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// Holds its own copy of a Handle_ShapeProcess_Context. It is also the base of
    /// OCShapeProcess_ShapeContext, whose constructors come in through the OCDummy overload here.
    /// </summary>
    public class OCShapeProcess_Context : OCMMgt_TShared
    {
        /// <summary>
        /// handle must point at a valid Handle_ShapeProcess_Context. It is read by value into the
        /// new block, and the block, not handle, becomes NativeHandle.
        /// </summary>
        public unsafe OCShapeProcess_Context(void* handle): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeProcess_Context* allocated = (global::Handle_ShapeProcess_Context*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeProcess_Context* copy;
                global::Handle_ShapeProcess_Context* result;
                try
                {
                    // When bzye returns null, this branch is skipped and result is null. The
                    // constructor then finishes normally with a null NativeHandle and ownership
                    // set.
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeProcess_Context*) allocated = *(global::Handle_ShapeProcess_Context*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    // Any exception from the copy or from bzyc leaves this false. The finally then
                    // gives allocated to ___CxxCallUnwindDelDtor with akeo before the outer
                    // finally runs.
                    copySucceeded = true; 
                }
                finally
                {
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                // These assignments run only when the inner block completed, so NativeHandle is
                // never set to a half-built copy.
                this.NativeHandle = (void*)result;
                _isOwner = true;
                succeeded = true; 
            }
            finally
            {
                // base.Dispose(true) is the OCMMgt_TShared disposal. It runs only on an exception,
                // which still reaches the caller.
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// Example: calling with isOwner false still makes the copy and still calls bzyc. The only
        /// difference from the other overload is _isOwner = false.
        /// </summary>
        public unsafe OCShapeProcess_Context(void* handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool isOwner): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeProcess_Context* allocated = (global::Handle_ShapeProcess_Context*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeProcess_Context* copy;
                global::Handle_ShapeProcess_Context* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeProcess_Context*) allocated = *(global::Handle_ShapeProcess_Context*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    copySucceeded = true; 
                }
                finally
                {
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                this.NativeHandle = (void*)result;
                _isOwner = isOwner;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// OCShapeProcess_ShapeContext calls this with a null dummy. NativeHandle is set to null
        /// here first, and the derived constructor overwrites it afterwards.
        /// </summary>
        public unsafe OCShapeProcess_Context(OCDummy  dummy): base(dummy)
        { 
            bool succeeded = false; 
            try
            {
                this.NativeHandle = null;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }

        /// <summary>
        /// NativeHandle is cast with no check, so a dummy-built or failed-allocation instance
        /// yields null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_ShapeProcess_Context*
        GetHandle()
        {
            global::Handle_ShapeProcess_Context*  a;
            a = (global::Handle_ShapeProcess_Context*)this.NativeHandle;
            return a;
        }

    }
    /// <summary>
    /// Its pointer constructors pass a null OCDummy upward. OCShapeProcess_Context therefore runs
    /// only its dummy overload, and the single copy of the handle is made here.
    /// </summary>
    public class OCShapeProcess_ShapeContext : OCShapeProcess_Context
    {
        /// <summary>
        /// Trace: base(null) sets NativeHandle to null, this body copies the
        /// Handle_ShapeProcess_ShapeContext into a new block, and then NativeHandle points at that
        /// block.
        /// </summary>
        public unsafe OCShapeProcess_ShapeContext(void* handle): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeProcess_ShapeContext* allocated = (global::Handle_ShapeProcess_ShapeContext*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeProcess_ShapeContext* copy;
                global::Handle_ShapeProcess_ShapeContext* result;
                try
                {
                    // bzyc receives the same Handle_Standard_Transient cast used for every handle
                    // type in this file.
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeProcess_ShapeContext*) allocated = *(global::Handle_ShapeProcess_ShapeContext*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    copySucceeded = true; 
                }
                finally
                {
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                this.NativeHandle = (void*)result;
                _isOwner = true;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    // No Dispose is declared in this class or in OCShapeProcess_Context, so this
                    // call reaches the OCMMgt_TShared implementation.
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// Same steps as the one-argument overload, with ownership taken from isOwner.
        /// </summary>
        public unsafe OCShapeProcess_ShapeContext(void* handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool isOwner): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeProcess_ShapeContext* allocated = (global::Handle_ShapeProcess_ShapeContext*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeProcess_ShapeContext* copy;
                global::Handle_ShapeProcess_ShapeContext* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeProcess_ShapeContext*) allocated = *(global::Handle_ShapeProcess_ShapeContext*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    copySucceeded = true; 
                }
                finally
                {
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                this.NativeHandle = (void*)result;
                _isOwner = isOwner;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// Forwards dummy to the Context dummy constructor, which already nulls NativeHandle. The
        /// null is set again here.
        /// </summary>
        public unsafe OCShapeProcess_ShapeContext(OCDummy  dummy): base(dummy)
        { 
            bool succeeded = false; 
            try
            {
                this.NativeHandle = null;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }

        /// <summary>
        /// Hides OCShapeProcess_Context.GetHandle. Through a Context reference, the same
        /// NativeHandle comes back typed as Handle_ShapeProcess_Context*.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_ShapeProcess_ShapeContext*
        GetHandle()
        {
            global::Handle_ShapeProcess_ShapeContext*  a;
            a = (global::Handle_ShapeProcess_ShapeContext*)this.NativeHandle;
            return a;
        }

    }
    public partial class OCShapeProcessAPI_ApplySequence 
        : IDisposable
    {
        /// <summary>
        /// Holds the caller's pointer itself, with no copy. GetHandle therefore returns exactly
        /// what the constructor received.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void*  NativeHandle;
        /// <summary>
        /// Set by the pointer constructors. It stays false after the dummy constructor, which never
        /// assigns it.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// Stores handle unchanged, null included, and claims ownership.
        /// </summary>
        public unsafe OCShapeProcessAPI_ApplySequence(void*  handle)
        { 
            this.NativeHandle = handle; 
            _isOwner = true; 
        }
        public unsafe OCShapeProcessAPI_ApplySequence(void*  handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool 
isOwner)
        { 
            this.NativeHandle = handle; 
            _isOwner = isOwner; 
        }
        /// <summary>
        /// Leaves NativeHandle null and _isOwner false.
        /// </summary>
        public unsafe OCShapeProcessAPI_ApplySequence(OCDummy  dummy)
        { 
            this.NativeHandle = null; 
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::ShapeProcessAPI_ApplySequence*
        GetHandle()
        {
            global::ShapeProcessAPI_ApplySequence*  a;
            a = (global::ShapeProcessAPI_ApplySequence*)this.NativeHandle;
            return a;
        }

        /// <summary>
        /// The finalizer goes through Dispose(false). That reaches __OCCleanUp__ just as explicit
        /// disposal does, because the flag is ignored.
        /// </summary>
        ~OCShapeProcessAPI_ApplySequence() { 
            Dispose(false);
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)]  bool disposing)
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Cleans up, then suppresses finalization so the finalizer does not call Dispose(false)
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Holds its own copy of a Handle_ShapeProcess_Operator. It is also the base of
    /// OCShapeProcess_UOperator, which builds through the OCDummy overload here.
    /// </summary>
    public class OCShapeProcess_Operator : OCMMgt_TShared
    {
        /// <summary>
        /// handle is read as a Handle_ShapeProcess_Operator whenever bzye returns a block, so it
        /// must point at a valid one. Ownership is claimed.
        /// </summary>
        public unsafe OCShapeProcess_Operator(void* handle): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeProcess_Operator* allocated = (global::Handle_ShapeProcess_Operator*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeProcess_Operator* copy;
                global::Handle_ShapeProcess_Operator* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeProcess_Operator*) allocated = *(global::Handle_ShapeProcess_Operator*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    // Reached only if the struct copy and bzyc both returned. Otherwise the
                    // finally hands allocated to ___CxxCallUnwindDelDtor with akeo.
                    copySucceeded = true; 
                }
                finally
                {
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                // The caller's handle stays untouched; only the copy is stored.
                this.NativeHandle = (void*)result;
                _isOwner = true;
                succeeded = true; 
            }
            finally
            {
                // Only an exception in the try reaches this. base.Dispose(true) runs, and the
                // exception continues out of the constructor.
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// Identical to the one-argument overload except that ownership comes from isOwner.
        /// </summary>
        public unsafe OCShapeProcess_Operator(void* handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool isOwner): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeProcess_Operator* allocated = (global::Handle_ShapeProcess_Operator*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeProcess_Operator* copy;
                global::Handle_ShapeProcess_Operator* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeProcess_Operator*) allocated = *(global::Handle_ShapeProcess_Operator*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    copySucceeded = true; 
                }
                finally
                {
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                this.NativeHandle = (void*)result;
                _isOwner = isOwner;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// OCShapeProcess_UOperator reaches this with a null dummy before it stores its own copy.
        /// </summary>
        public unsafe OCShapeProcess_Operator(OCDummy  dummy): base(dummy)
        { 
            bool succeeded = false; 
            try
            {
                this.NativeHandle = null;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }

        /// <summary>
        /// NativeHandle is returned as Handle_ShapeProcess_Operator* with no check. It is null for
        /// dummy-built objects.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_ShapeProcess_Operator*
        GetHandle()
        {
            global::Handle_ShapeProcess_Operator*  a;
            a = (global::Handle_ShapeProcess_Operator*)this.NativeHandle;
            return a;
        }

    }
    public partial class OCShapeProcess 
        : IDisposable
    {
        /// <summary>
        /// Keeps whatever pointer was passed in. Nothing is copied, and bzyc is not called.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void*  NativeHandle;
        protected bool _isOwner;
        /// <summary>
        /// Claims ownership of handle as given.
        /// </summary>
        public unsafe OCShapeProcess(void*  handle)
        { 
            this.NativeHandle = handle; 
            _isOwner = true; 
        }
        public unsafe OCShapeProcess(void*  handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool 
isOwner)
        { 
            this.NativeHandle = handle; 
            _isOwner = isOwner; 
        }
        /// <summary>
        /// The dummy overload sets only NativeHandle, so _isOwner keeps its default of false.
        /// </summary>
        public unsafe OCShapeProcess(OCDummy  dummy)
        { 
            this.NativeHandle = null; 
        }

        /// <summary>
        /// Returns the stored pointer cast to ShapeProcess*. It is null after the dummy constructor
        /// or if null was passed in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::ShapeProcess*
        GetHandle()
        {
            global::ShapeProcess*  a;
            a = (global::ShapeProcess*)this.NativeHandle;
            return a;
        }

        ~OCShapeProcess() { 
            Dispose(false);
        }
        /// <summary>
        /// The disposing argument is unused, so finalization and Dispose() both just call
        /// __OCCleanUp__.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)]  bool disposing)
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Suppressing finalization after cleanup means the finalizer's Dispose(false) is skipped
        /// for this object.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Holds its own copy of a Handle_ShapeProcess_DictionaryOfOperator, made by the same
    /// copy-and-rollback steps as the other handle classes.
    /// </summary>
    public class OCShapeProcess_DictionaryOfOperator : OCMMgt_TShared
    {
        /// <summary>
        /// handle is dereferenced as a Handle_ShapeProcess_DictionaryOfOperator when the block is
        /// non-null. The stored pointer is the block.
        /// </summary>
        public unsafe OCShapeProcess_DictionaryOfOperator(void* handle): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeProcess_DictionaryOfOperator* allocated = (global::Handle_ShapeProcess_DictionaryOfOperator*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeProcess_DictionaryOfOperator* copy;
                global::Handle_ShapeProcess_DictionaryOfOperator* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeProcess_DictionaryOfOperator*) allocated = *(global::Handle_ShapeProcess_DictionaryOfOperator*)handle;
                        // bzyc is called after the copy and before the block is assigned to
                        // result.
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    copySucceeded = true; 
                }
                finally
                {
                    // Runs ___CxxCallUnwindDelDtor with akeo on allocated only when the copy or
                    // bzyc threw.
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                this.NativeHandle = (void*)result;
                _isOwner = true;
                succeeded = true; 
            }
            finally
            {
                // On failure, base.Dispose(true) from OCMMgt_TShared runs and the exception
                // propagates.
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// Takes ownership from isOwner; otherwise it matches the one-argument constructor.
        /// </summary>
        public unsafe OCShapeProcess_DictionaryOfOperator(void* handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool isOwner): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeProcess_DictionaryOfOperator* allocated = (global::Handle_ShapeProcess_DictionaryOfOperator*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeProcess_DictionaryOfOperator* copy;
                global::Handle_ShapeProcess_DictionaryOfOperator* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeProcess_DictionaryOfOperator*) allocated = *(global::Handle_ShapeProcess_DictionaryOfOperator*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    copySucceeded = true; 
                }
                finally
                {
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                this.NativeHandle = (void*)result;
                _isOwner = isOwner;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// Leaves NativeHandle null, so GetHandle returns null.
        /// </summary>
        public unsafe OCShapeProcess_DictionaryOfOperator(OCDummy  dummy): base(dummy)
        { 
            bool succeeded = false; 
            try
            {
                this.NativeHandle = null;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }

        /// <summary>
        /// Casts NativeHandle with no check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_ShapeProcess_DictionaryOfOperator*
        GetHandle()
        {
            global::Handle_ShapeProcess_DictionaryOfOperator*  a;
            a = (global::Handle_ShapeProcess_DictionaryOfOperator*)this.NativeHandle;
            return a;
        }

    }
    public partial class OCShapeProcess_IteratorOfDictionaryOfOperator 
        : IDisposable
    {
        /// <summary>
        /// Stores the caller's pointer directly; the wrapper and the caller refer to the same
        /// native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void*  NativeHandle;
        protected bool _isOwner;
        /// <summary>
        /// Ownership is claimed and handle is stored without validation.
        /// </summary>
        public unsafe OCShapeProcess_IteratorOfDictionaryOfOperator(void*  handle)
        { 
            this.NativeHandle = handle; 
            _isOwner = true; 
        }
        public unsafe OCShapeProcess_IteratorOfDictionaryOfOperator(void*  handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool 
isOwner)
        { 
            this.NativeHandle = handle; 
            _isOwner = isOwner; 
        }
        /// <summary>
        /// Only NativeHandle is set, so _isOwner stays false.
        /// </summary>
        public unsafe OCShapeProcess_IteratorOfDictionaryOfOperator(OCDummy  dummy)
        { 
            this.NativeHandle = null; 
        }

        /// <summary>
        /// Returns the stored pointer, or null after the dummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::ShapeProcess_IteratorOfDictionaryOfOperator*
        GetHandle()
        {
            global::ShapeProcess_IteratorOfDictionaryOfOperator*  a;
            a = (global::ShapeProcess_IteratorOfDictionaryOfOperator*)this.NativeHandle;
            return a;
        }

        /// <summary>
        /// The finalizer calls Dispose(false). Since disposing is ignored, it performs the same
        /// __OCCleanUp__ call as Dispose().
        /// </summary>
        ~OCShapeProcess_IteratorOfDictionaryOfOperator() { 
            Dispose(false);
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)]  bool disposing)
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Cleans up, then tells the GC not to run the finalizer, so Dispose(false) does not
        /// follow.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
    public partial class OCShapeProcess_OperLibrary 
        : IDisposable
    {
        /// <summary>
        /// Keeps the pointer it receives, uncopied, and exposes it through GetHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void*  NativeHandle;
        protected bool _isOwner;
        /// <summary>
        /// Stores handle and claims ownership.
        /// </summary>
        public unsafe OCShapeProcess_OperLibrary(void*  handle)
        { 
            this.NativeHandle = handle; 
            _isOwner = true; 
        }
        /// <summary>
        /// Stores handle and takes ownership from isOwner.
        /// </summary>
        public unsafe OCShapeProcess_OperLibrary(void*  handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool 
isOwner)
        { 
            this.NativeHandle = handle; 
            _isOwner = isOwner; 
        }
        /// <summary>
        /// The dummy overload leaves _isOwner at false.
        /// </summary>
        public unsafe OCShapeProcess_OperLibrary(OCDummy  dummy)
        { 
            this.NativeHandle = null; 
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::ShapeProcess_OperLibrary*
        GetHandle()
        {
            global::ShapeProcess_OperLibrary*  a;
            a = (global::ShapeProcess_OperLibrary*)this.NativeHandle;
            return a;
        }

        ~OCShapeProcess_OperLibrary() { 
            Dispose(false);
        }
        /// <summary>
        /// Both the finalizer and Dispose() end here, and both call __OCCleanUp__ whatever the
        /// flag.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)]  bool disposing)
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Suppressing finalization after cleanup keeps the finalizer from running Dispose(false)
        /// later.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Holds its own copy of a Handle_ShapeProcess_StackItemOfDictionaryOfOperator.
    /// </summary>
    public class OCShapeProcess_StackItemOfDictionaryOfOperator : OCMMgt_TShared
    {
        /// <summary>
        /// handle must point at a readable value of that handle type, because it is copied whenever
        /// bzye returns a block.
        /// </summary>
        public unsafe OCShapeProcess_StackItemOfDictionaryOfOperator(void* handle): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator* allocated = (global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator* copy;
                global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator*) allocated = *(global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator*)handle;
                        // The copy is passed to bzyc before it can become NativeHandle.
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    copySucceeded = true; 
                }
                finally
                {
                    // allocated goes to ___CxxCallUnwindDelDtor with akeo only when the copy or
                    // bzyc threw.
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                this.NativeHandle = (void*)result;
                _isOwner = true;
                succeeded = true; 
            }
            finally
            {
                // Only a thrown exception leads here. base.Dispose(true) runs and the exception is
                // not swallowed.
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// Same copy steps, with the caller choosing _isOwner.
        /// </summary>
        public unsafe OCShapeProcess_StackItemOfDictionaryOfOperator(void* handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool isOwner): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator* allocated = (global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator* copy;
                global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator*) allocated = *(global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    copySucceeded = true; 
                }
                finally
                {
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                this.NativeHandle = (void*)result;
                _isOwner = isOwner;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// NativeHandle is null afterwards.
        /// </summary>
        public unsafe OCShapeProcess_StackItemOfDictionaryOfOperator(OCDummy  dummy): base(dummy)
        { 
            bool succeeded = false; 
            try
            {
                this.NativeHandle = null;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }

        /// <summary>
        /// Unchecked cast of NativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator*
        GetHandle()
        {
            global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator*  a;
            a = (global::Handle_ShapeProcess_StackItemOfDictionaryOfOperator*)this.NativeHandle;
            return a;
        }

    }
    /// <summary>
    /// Its pointer constructors pass a null OCDummy to OCShapeProcess_Operator. The Operator copy
    /// therefore never runs, and this class stores a Handle_ShapeProcess_UOperator copy instead.
    /// </summary>
    public class OCShapeProcess_UOperator : OCShapeProcess_Operator
    {
        /// <summary>
        /// Trace: Operator's dummy constructor nulls NativeHandle, this body copies the UOperator
        /// handle, and NativeHandle then points at the copy with ownership true.
        /// </summary>
        public unsafe OCShapeProcess_UOperator(void* handle): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeProcess_UOperator* allocated = (global::Handle_ShapeProcess_UOperator*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeProcess_UOperator* copy;
                global::Handle_ShapeProcess_UOperator* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeProcess_UOperator*) allocated = *(global::Handle_ShapeProcess_UOperator*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    copySucceeded = true; 
                }
                finally
                {
                    if (!copySucceeded)
                    {
                        // This rollback runs only when the copy or bzyc threw before copySucceeded
                        // was set.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                this.NativeHandle = (void*)result;
                _isOwner = true;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    // No Dispose is declared in this class or in Operator, so this reaches the
                    // OCMMgt_TShared implementation.
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// Same as the one-argument overload, but _isOwner comes from the argument.
        /// </summary>
        public unsafe OCShapeProcess_UOperator(void* handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool isOwner): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeProcess_UOperator* allocated = (global::Handle_ShapeProcess_UOperator*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeProcess_UOperator* copy;
                global::Handle_ShapeProcess_UOperator* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeProcess_UOperator*) allocated = *(global::Handle_ShapeProcess_UOperator*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    copySucceeded = true; 
                }
                finally
                {
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                this.NativeHandle = (void*)result;
                _isOwner = isOwner;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// Forwards dummy through Operator, which already nulls NativeHandle.
        /// </summary>
        public unsafe OCShapeProcess_UOperator(OCDummy  dummy): base(dummy)
        { 
            bool succeeded = false; 
            try
            {
                this.NativeHandle = null;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }

        /// <summary>
        /// Hides OCShapeProcess_Operator.GetHandle. Through an Operator reference, the same pointer
        /// is returned as Handle_ShapeProcess_Operator*.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_ShapeProcess_UOperator*
        GetHandle()
        {
            global::Handle_ShapeProcess_UOperator*  a;
            a = (global::Handle_ShapeProcess_UOperator*)this.NativeHandle;
            return a;
        }

    }
}
