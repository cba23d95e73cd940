/*
 * Wraps a native StepShape_Array1OfOrientedEdge pointer that is stored directly alongside an
 * ownership flag. Both explicit disposal and finalization funnel into __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
    public partial class OCStepShape_Array1OfOrientedEdge : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Adopts the caller's pointer unchanged and defaults ownership to true.
        /// </summary>
        public unsafe OCStepShape_Array1OfOrientedEdge(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStepShape_Array1OfOrientedEdge(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Creates a wrapper with a null handle, and _isOwner stays at its default false.
        /// </summary>
        public unsafe OCStepShape_Array1OfOrientedEdge(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepShape_Array1OfOrientedEdge* GetHandle()
        {
            return (StepShape_Array1OfOrientedEdge*)NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppression prevents a repeat cleanup from the finalizer.
            GC.SuppressFinalize(this);
        }
        ~OCStepShape_Array1OfOrientedEdge()
        {
            Dispose(false);
        }
    }
}
