using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// Provides a callback mechanism for processing floating-point exceptions, Open CASCADE signals, or Unix signals and converting them into Open CASCADE exceptions.
    /// Its Handler() method is called by Open CASCADE when a catchable floating-point exception or Open CASCADE signal occurs.
    /// </summary>
    public partial class OCStandard_ErrorHandlerCallback : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native callback, shared with other wrappers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Ownership flag. It stays false when the dummy constructor is used.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCStandard_ErrorHandlerCallback(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Pass isOwner false when the native callback is owned elsewhere.
        /// </summary>
        public unsafe OCStandard_ErrorHandlerCallback(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves the handle null so that a subclass can attach its own.
        /// </summary>
        public unsafe OCStandard_ErrorHandlerCallback(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Gets the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Standard_ErrorHandlerCallback* GetHandle()
        {
            // Unchecked cast. The result is null when no callback is attached.
            return (Standard_ErrorHandlerCallback*) NativeHandle;
        }

        ~OCStandard_ErrorHandlerCallback() { __OCCleanUp__(); }

        private void DestroyNative()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Implements the Dispose function
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The same cleanup runs whether the call comes from Dispose or from the finalizer.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Cleanup has already run, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
