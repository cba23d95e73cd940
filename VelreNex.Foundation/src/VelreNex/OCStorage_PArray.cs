/*
 * Keeps a raw native pointer and an ownership flag. The pointer constructors store the given
 * handle unchanged, and the OCDummy constructor stores zero. GetHandle returns the pointer as
 * Storage_PArray*. The finalizer, Destruct and both Dispose overloads all route cleanup through
 * __OCCleanUp__.
 */
namespace VelreNex {
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A  basic  data  structure  to store   array  of pointers.
    /// </summary>
    public partial class OCStorage_PArray : IDisposable {
        
        /// <summary>
        /// Public so that other wrappers can read or set the pointer directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// Stays false for the OCDummy constructor, since no line there sets it.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// Stores handle as given, with no copy, and marks the wrapper as owning it.
        /// </summary>
        public unsafe OCStorage_PArray(void* handle) {
            this.NativeHandle = ((void*)(handle));
            this._isOwner = true;
        }
        
        /// <summary>
        /// Stores handle unchanged, with ownership taken from the caller.
        /// </summary>
        public unsafe OCStorage_PArray(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = ((void*)(handle));
            this._isOwner = isOwner;
        }
        
        public unsafe OCStorage_PArray(OCDummy dummy) {
            this.NativeHandle = ((void*)(0));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Storage_PArray* GetHandle() {
            Storage_PArray* __retVal = ((Storage_PArray*)(this.NativeHandle));
            return __retVal;
        }
        
        ~OCStorage_PArray() {
            this.__OCCleanUp__();
        }
        
        private void Destruct() {
            this.__OCCleanUp__();
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool disposing) {
            // Both branches make the same call, so cleanup is identical whether it comes from
            // Dispose or from the finalizer.
            if (disposing) {
                this.__OCCleanUp__();
            }
            else {
                this.__OCCleanUp__();
            }
        }
        
        /// <summary>
        /// SuppressFinalize after cleanup stops the finalizer from calling __OCCleanUp__ a second
        /// time for this object.
        /// </summary>
        public void Dispose() {
            this.Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
