/*
 * Wraps a native StepShape_Array1OfConnectedFaceSet pointer. Constructors keep the given pointer
 * as-is together with an ownership flag. Dispose() and the finalizer both route to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
    public partial class OCStepShape_Array1OfConnectedFaceSet : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// The pointer is stored without copying, and ownership defaults to true.
        /// </summary>
        public unsafe OCStepShape_Array1OfConnectedFaceSet(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStepShape_Array1OfConnectedFaceSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// NativeHandle is null and _isOwner keeps its default false.
        /// </summary>
        public unsafe OCStepShape_Array1OfConnectedFaceSet(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepShape_Array1OfConnectedFaceSet* GetHandle()
        {
            return (StepShape_Array1OfConnectedFaceSet*)NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization avoids a second __OCCleanUp__ from the finalizer.
            GC.SuppressFinalize(this);
        }
        ~OCStepShape_Array1OfConnectedFaceSet()
        {
            Dispose(false);
        }
    }
}
