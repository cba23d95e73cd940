/*
 * Wraps a native StepShape_Array1OfShell pointer held as-is in NativeHandle, with ownership in
 * _isOwner. Dispose() and the finalizer both call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
    public partial class OCStepShape_Array1OfShell : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCStepShape_Array1OfShell(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Stores the pointer without copying and takes ownership from isOwner.
        /// </summary>
        public unsafe OCStepShape_Array1OfShell(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// NativeHandle is null and _isOwner remains false because it is not assigned.
        /// </summary>
        public unsafe OCStepShape_Array1OfShell(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepShape_Array1OfShell* GetHandle()
        {
            return (StepShape_Array1OfShell*)NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // This keeps the finalizer from running cleanup again.
            GC.SuppressFinalize(this);
        }
        ~OCStepShape_Array1OfShell()
        {
            Dispose(false);
        }
    }
}
