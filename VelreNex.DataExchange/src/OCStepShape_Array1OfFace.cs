/*
 * Wraps a native StepShape_Array1OfFace pointer without copying it, recording ownership in
 * _isOwner. Explicit Dispose and the finalizer both end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
    public partial class OCStepShape_Array1OfFace : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Takes the pointer as-is and marks it owned.
        /// </summary>
        public unsafe OCStepShape_Array1OfFace(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStepShape_Array1OfFace(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves NativeHandle null, and _isOwner stays false because it is never assigned here.
        /// </summary>
        public unsafe OCStepShape_Array1OfFace(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepShape_Array1OfFace* GetHandle()
        {
            return (StepShape_Array1OfFace*)NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // This prevents a second cleanup by the finalizer once Dispose has run.
            GC.SuppressFinalize(this);
        }
        ~OCStepShape_Array1OfFace()
        {
            Dispose(false);
        }
    }
}
