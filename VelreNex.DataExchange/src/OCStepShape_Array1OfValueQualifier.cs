/*
 * Wraps a native StepShape_Array1OfValueQualifier pointer, kept without copying alongside an
 * ownership flag. Every disposal path, explicit or by finalizer, calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
    public partial class OCStepShape_Array1OfValueQualifier : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// The caller's pointer is stored directly and treated as owned.
        /// </summary>
        public unsafe OCStepShape_Array1OfValueQualifier(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStepShape_Array1OfValueQualifier(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves a null handle, and _isOwner keeps its default false.
        /// </summary>
        public unsafe OCStepShape_Array1OfValueQualifier(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepShape_Array1OfValueQualifier* GetHandle()
        {
            return (StepShape_Array1OfValueQualifier*)NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // After explicit disposal, suppression stops the finalizer from repeating cleanup.
            GC.SuppressFinalize(this);
        }
        ~OCStepShape_Array1OfValueQualifier()
        {
            Dispose(false);
        }
    }
}
