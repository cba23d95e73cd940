/*
 * Wraps a native StepShape_Array1OfFaceBound pointer, keeping the caller's pointer directly and an
 * ownership flag. Every disposal route reaches __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
    public partial class OCStepShape_Array1OfFaceBound : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// No copy is made, so NativeHandle aliases the caller's pointer and is marked owned.
        /// </summary>
        public unsafe OCStepShape_Array1OfFaceBound(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStepShape_Array1OfFaceBound(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// _isOwner is left at its default false and NativeHandle at null.
        /// </summary>
        public unsafe OCStepShape_Array1OfFaceBound(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StepShape_Array1OfFaceBound* GetHandle()
        {
            return (StepShape_Array1OfFaceBound*)NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppression keeps the finalizer from repeating cleanup after Dispose.
            GC.SuppressFinalize(this);
        }
        ~OCStepShape_Array1OfFaceBound()
        {
            Dispose(false);
        }
    }
}
