/*
 * Wraps a native StepShape_Array1OfOrientedClosedShell pointer kept as given, together with
 * whether this wrapper owns it. Disposal from either Dispose() or the finalizer calls
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
    public partial class OCStepShape_Array1OfOrientedClosedShell : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// The pointer is adopted directly, without a copy, and marked owned.
        /// </summary>
        public unsafe OCStepShape_Array1OfOrientedClosedShell(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStepShape_Array1OfOrientedClosedShell(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// This constructor assigns only NativeHandle (null), so _isOwner remains false.
        /// </summary>
        public unsafe OCStepShape_Array1OfOrientedClosedShell(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepShape_Array1OfOrientedClosedShell* GetHandle()
        {
            return (StepShape_Array1OfOrientedClosedShell*)NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // Once Dispose has run, suppression keeps the finalizer from cleaning up twice.
            GC.SuppressFinalize(this);
        }
        ~OCStepShape_Array1OfOrientedClosedShell()
        {
            Dispose(false);
        }
    }
}
