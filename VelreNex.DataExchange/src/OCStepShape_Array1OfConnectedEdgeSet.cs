/*
 * Wraps a native StepShape_Array1OfConnectedEdgeSet pointer, storing the caller's pointer directly
 * in NativeHandle with no copy. Disposal, whether explicit or through the finalizer, always calls
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
    public partial class OCStepShape_Array1OfConnectedEdgeSet : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCStepShape_Array1OfConnectedEdgeSet(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStepShape_Array1OfConnectedEdgeSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// This constructor never assigns _isOwner, so it keeps its default false.
        /// </summary>
        public unsafe OCStepShape_Array1OfConnectedEdgeSet(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepShape_Array1OfConnectedEdgeSet* GetHandle()
        {
            return (StepShape_Array1OfConnectedEdgeSet*)NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // This stops the finalizer from running cleanup a second time after an explicit
            // Dispose.
            GC.SuppressFinalize(this);
        }
        ~OCStepShape_Array1OfConnectedEdgeSet()
        {
            Dispose(false);
        }
    }
}
