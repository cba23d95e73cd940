/*
 * Wraps a native StepShape_Array1OfEdge pointer held directly in NativeHandle, along with whether
 * this wrapper owns it. Both disposal paths call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
    public partial class OCStepShape_Array1OfEdge : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCStepShape_Array1OfEdge(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// The caller's pointer is kept unchanged and isOwner decides ownership.
        /// </summary>
        public unsafe OCStepShape_Array1OfEdge(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// This constructor leaves no handle, and _isOwner stays false by default.
        /// </summary>
        public unsafe OCStepShape_Array1OfEdge(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepShape_Array1OfEdge* GetHandle()
        {
            return (StepShape_Array1OfEdge*)NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // After explicit disposal the finalizer is suppressed, so cleanup runs once on this
            // path.
            GC.SuppressFinalize(this);
        }
        ~OCStepShape_Array1OfEdge()
        {
            Dispose(false);
        }
    }
}
