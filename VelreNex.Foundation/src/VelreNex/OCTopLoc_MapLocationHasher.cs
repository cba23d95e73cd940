/*
 * Holds a raw pointer, returned as TopLoc_MapLocationHasher by GetHandle, and an ownership flag
 * set when the object is built. The finalizer, Dispose() and Dispose(bool) all end in
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public partial class OCTopLoc_MapLocationHasher : IDisposable
    {
        /// <summary>
        /// Public raw pointer to the native object; after the OCDummy constructor it is null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;
        /// <summary>
        /// The single-argument form sets _isOwner to true; the OCDummy form never assigns it, so it
        /// stays false.
        /// </summary>
        public unsafe OCTopLoc_MapLocationHasher(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTopLoc_MapLocationHasher(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner) 
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        public unsafe OCTopLoc_MapLocationHasher(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TopLoc_MapLocationHasher* GetHandle()
        {
            return (TopLoc_MapLocationHasher*)this.NativeHandle;
        }

        #region IDisposable Support
        ~OCTopLoc_MapLocationHasher()
        {
            __OCCleanUp__();
        }
       

        public void Dispose ()
        {
            Dispose(true);
            // Once Dispose has run, suppressing finalization prevents the finalizer from calling
            // __OCCleanUp__ a second time.
            GC.SuppressFinalize(this);            
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call __OCCleanUp__, so explicit disposal and finalization share one
            // cleanup path.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        #endregion
    }
}
