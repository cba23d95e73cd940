/*
 * Wraps a raw pointer that GetHandle returns as TopLoc_Location, together with an ownership flag
 * chosen by the constructor. Calling Dispose and finalization both lead to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public partial class OCTopLoc_Location : IDisposable
    {
        /// <summary>
        /// Public raw pointer to the native object; the OCDummy constructor sets it to null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;
        /// <summary>
        /// Only the pointer constructors set _isOwner; after the OCDummy form it keeps the bool
        /// default of false.
        /// </summary>
        public unsafe OCTopLoc_Location(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTopLoc_Location(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner) 
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        public unsafe OCTopLoc_Location(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TopLoc_Location* GetHandle()
        {
            return (TopLoc_Location*)this.NativeHandle;
        }

        #region IDisposable Support
        ~OCTopLoc_Location()
        {
            __OCCleanUp__();
        }
       

        public void Dispose ()
        {
            Dispose(true);
            // Suppressing finalization here means an explicitly disposed wrapper does not reach
            // __OCCleanUp__ again from the finalizer.
            GC.SuppressFinalize(this);            
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag does not change the outcome: both branches call __OCCleanUp__.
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
