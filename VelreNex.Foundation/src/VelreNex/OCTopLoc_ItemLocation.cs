/*
 * Holds a raw pointer that GetHandle returns as TopLoc_ItemLocation, along with an ownership flag
 * fixed at construction. Disposal happens either through Dispose or through the finalizer. Both
 * paths reach __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public partial class OCTopLoc_ItemLocation : IDisposable
    {
        /// <summary>
        /// Public raw pointer to the native object; the OCDummy constructor sets it to null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;
        /// <summary>
        /// The single-argument form sets _isOwner to true; the OCDummy form never assigns it, so it
        /// stays false.
        /// </summary>
        public unsafe OCTopLoc_ItemLocation(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTopLoc_ItemLocation(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner) 
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        public unsafe OCTopLoc_ItemLocation(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TopLoc_ItemLocation* GetHandle()
        {
            return (TopLoc_ItemLocation*)this.NativeHandle;
        }

        #region IDisposable Support
        ~OCTopLoc_ItemLocation()
        {
            __OCCleanUp__();
        }
       

        public void Dispose ()
        {
            Dispose(true);
            // After an explicit Dispose, finalization is suppressed so the finalizer does not call
            // __OCCleanUp__ again.
            GC.SuppressFinalize(this);            
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call __OCCleanUp__, so a disposing call and a finalizer call behave
            // the same.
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
