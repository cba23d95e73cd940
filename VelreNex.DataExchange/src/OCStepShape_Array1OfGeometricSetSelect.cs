/*
 * Wraps a native StepShape_Array1OfGeometricSetSelect pointer, stored directly in NativeHandle
 * with an ownership flag. Both Dispose() and the finalizer delegate to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
    public partial class OCStepShape_Array1OfGeometricSetSelect : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCStepShape_Array1OfGeometricSetSelect(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Keeps the given pointer unchanged and lets the caller choose ownership; false marks it
        /// as not owned.
        /// </summary>
        public unsafe OCStepShape_Array1OfGeometricSetSelect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// NativeHandle is null here, and _isOwner keeps the default false.
        /// </summary>
        public unsafe OCStepShape_Array1OfGeometricSetSelect(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepShape_Array1OfGeometricSetSelect* GetHandle()
        {
            return (StepShape_Array1OfGeometricSetSelect*)NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // This avoids the finalizer calling __OCCleanUp__ again after explicit disposal.
            GC.SuppressFinalize(this);
        }
        ~OCStepShape_Array1OfGeometricSetSelect()
        {
            Dispose(false);
        }
    }
}
