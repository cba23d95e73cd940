/*
 * Holds a raw pointer that GetHandle returns as TopLoc_SListOfItemLocation, plus an ownership flag
 * set at construction. Dispose and the finalizer both route to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public partial class OCTopLoc_SListOfItemLocation : IDisposable
    {
        /// <summary>
        /// Public raw pointer to the native list; the OCDummy constructor sets it to null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;
        /// <summary>
        /// The one-argument form marks the wrapper as owner; the OCDummy form never assigns
        /// _isOwner, so it keeps the default false.
        /// </summary>
        public unsafe OCTopLoc_SListOfItemLocation(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTopLoc_SListOfItemLocation(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner) 
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        public unsafe OCTopLoc_SListOfItemLocation(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TopLoc_SListOfItemLocation* GetHandle()
        {
            return (TopLoc_SListOfItemLocation*)this.NativeHandle;
        }

        #region IDisposable Support
        ~OCTopLoc_SListOfItemLocation()
        {
            __OCCleanUp__();
        }
       

        public void Dispose ()
        {
            Dispose(true);
            // Suppressing finalization after Dispose keeps __OCCleanUp__ from running again from
            // the finalizer.
            GC.SuppressFinalize(this);            
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call __OCCleanUp__, so the disposing flag does not change what cleanup
            // runs.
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
