/*
 * Wraps native function-graph objects in managed classes that keep a raw pointer in NativeHandle.
 * Two patterns appear. Classes on the OCTDF_Attribute or OCMMgt_TShared base read a Handle_ struct
 * through the incoming pointer, pass it to occoft and store the result. The standalone IDisposable
 * classes store the incoming pointer unchanged and record ownership in _isOwner. Every class
 * offers an OCDummy constructor that leaves NativeHandle null, and a GetHandle that only
 * reinterprets NativeHandle as the typed pointer; in the standalone classes both Dispose paths end
 * in __OCCleanUp__.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VelreNex;
using static Module1;

namespace VelreNex
{
    /// declaration for TFunction_GraphNode
    public unsafe partial class OCTFunction_GraphNode : OCTDF_Attribute
    {    
        
        /// <summary>
        /// The base is built through its OCDummy constructor with null, and NativeHandle is filled
        /// here afterwards; handle must point to a readable Handle_TFunction_GraphNode because it
        /// is dereferenced before anything else happens.
        /// </summary>
        public OCTFunction_GraphNode(void* handle) : base((OCDummy)null)
        {
            try
            {
                // The dereference copies the Handle_TFunction_GraphNode value out of the caller's
                // memory; occoft receives that copy, and its result, not the incoming pointer,
                // becomes NativeHandle.
                NativeHandle = occoft(*(Handle_TFunction_GraphNode*)handle);
                // _isOwner is set only after occoft returns, so a failing occoft leaves the flag
                // unchanged when Dispose runs.
                _isOwner = true;
            }
            catch
            {
                // On failure Dispose(true) runs on the partly built object before the exception
                // escapes, and the bare throw rethrows the same exception with its original stack
                // trace.
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Follows the one-argument path except that ownership comes from the caller; U1
        /// marshalling makes the flag a single byte when this constructor is reached through
        /// interop.
        /// </summary>
        public OCTFunction_GraphNode(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = occoft(*(Handle_TFunction_GraphNode*)handle);
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// The dummy goes to the base unchanged and NativeHandle is cleared, giving an empty
        /// wrapper whose GetHandle returns null until NativeHandle is assigned.
        /// </summary>
        public OCTFunction_GraphNode( OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// new hides the base GetHandle so callers get the Handle_TFunction_GraphNode pointer type;
        /// it is a plain cast with no null check, and EditorBrowsable Never keeps it out of
        /// IntelliSense listings.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe Handle_TFunction_GraphNode* GetHandle()
        {
            var ret = ((Handle_TFunction_GraphNode*)NativeHandle);
            return ret;
        }
    }
    
    /// declaration for TFunction_HArray1OfDataMapOfGUIDDriver
    public unsafe partial class OCTFunction_HArray1OfDataMapOfGUIDDriver : OCMMgt_TShared
    {    
        
        /// <summary>
        /// Mirrors the graph-node constructor on the OCMMgt_TShared base: the
        /// Handle_TFunction_HArray1OfDataMapOfGUIDDriver value is read through handle and passed to
        /// occoft, and the wrapper becomes owner.
        /// </summary>
        public OCTFunction_HArray1OfDataMapOfGUIDDriver(void* handle) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = occoft(*(Handle_TFunction_HArray1OfDataMapOfGUIDDriver*)handle);
                _isOwner = true;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        public OCTFunction_HArray1OfDataMapOfGUIDDriver(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = occoft(*(Handle_TFunction_HArray1OfDataMapOfGUIDDriver*)handle);
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        public OCTFunction_HArray1OfDataMapOfGUIDDriver( OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe Handle_TFunction_HArray1OfDataMapOfGUIDDriver* GetHandle()
        {
            var ret = ((Handle_TFunction_HArray1OfDataMapOfGUIDDriver*)NativeHandle);
            return ret;
        }
    }
    
    /// declaration for TFunction_IFunction
    public unsafe partial class OCTFunction_IFunction : IDisposable
    {
        /// <summary>
        /// Holds the pointer exactly as given; no constructor checks it, so null or any other
        /// address is stored unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// True from the one-argument constructor, the caller's value from the two-argument one,
        /// and the default false after the OCDummy constructor, which never assigns it.
        /// </summary>
        protected bool  _isOwner;

        /// <summary>
        /// Unlike the attribute wrappers, the pointer is kept directly, with no dereference and no
        /// occoft call.
        /// </summary>
        public OCTFunction_IFunction(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTFunction_IFunction(void* handle,[MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTFunction_IFunction( OCDummy dummy)
        {
            NativeHandle = null;
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe TFunction_IFunction* GetHandle()
        {
            var ret = ((TFunction_IFunction*)NativeHandle);
            return ret;
        }
        
        /// <summary>
        /// Cleanup and FinalCleanup both forward to __OCCleanUp__, the same call Dispose makes.
        /// </summary>
        private void Cleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        private void FinalCleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches make the same call, so the disposing flag changes nothing here.
            if (disposing)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            // Cleanup runs before SuppressFinalize; if __OCCleanUp__ throws, finalization is not
            // suppressed.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    /// declaration for TFunction_Iterator
    public unsafe partial class OCTFunction_Iterator : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool  _isOwner;

        /// <summary>
        /// Stores handle unchanged and takes ownership, the same pattern as OCTFunction_IFunction.
        /// </summary>
        public OCTFunction_Iterator(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTFunction_Iterator(void* handle,[MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTFunction_Iterator( OCDummy dummy)
        {
            NativeHandle = null;
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe TFunction_Iterator* GetHandle()
        {
            var ret = ((TFunction_Iterator*)NativeHandle);
            return ret;
        }
        
        private void Cleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        private void FinalCleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Dispose(false) does the same work as Dispose(true).
            if (disposing)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    /// declaration for TFunction_Scope
    public unsafe partial class OCTFunction_Scope : OCTDF_Attribute
    {    
        
        public OCTFunction_Scope(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Reads a Handle_TFunction_Scope through handle and stores occoft's result, as the
                // other attribute wrappers do; a failure disposes the partial object and rethrows.
                NativeHandle = occoft(*(Handle_TFunction_Scope*)handle);
                _isOwner = true;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        public OCTFunction_Scope(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = occoft(*(Handle_TFunction_Scope*)handle);
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        public OCTFunction_Scope( OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Returns NativeHandle cast to Handle_TFunction_Scope*, so after the OCDummy constructor
        /// it returns null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe Handle_TFunction_Scope* GetHandle()
        {
            var ret = ((Handle_TFunction_Scope*)NativeHandle);
            return ret;
        }
    }
    

}
