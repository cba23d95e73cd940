/*
 * Holds a native RWStepShape_RWConnectedFaceShapeRepresentation pointer inside a managed object
 * that supports both explicit and finalizer-driven cleanup. A constructor stores the pointer and
 * GetHandle casts it back out. Dispose(true) from Dispose() and Dispose(false) from the finalizer
 * both invoke __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCRWStepShape_RWConnectedFaceShapeRepresentation : IDisposable
    {

        /// <summary>
        /// The field is public and writable, so code outside the class can read or replace the
        /// pointer, and GetHandle casts whatever value it holds at call time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner = false;

        public unsafe OCRWStepShape_RWConnectedFaceShapeRepresentation(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Ownership comes from the caller here, while the one-argument form sets it to true.
        /// </summary>
        public unsafe OCRWStepShape_RWConnectedFaceShapeRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCRWStepShape_RWConnectedFaceShapeRepresentation(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepShape_RWConnectedFaceShapeRepresentation* GetHandle()
        {
            RWStepShape_RWConnectedFaceShapeRepresentation* __result__ = (RWStepShape_RWConnectedFaceShapeRepresentation*)NativeHandle;
            return __result__;
        }
        private void DestroyNative()
        {
            __OCCleanUp__();
        }
        private void FinalizeNative()
        {
            __OCCleanUp__();
        }
        ~OCRWStepShape_RWConnectedFaceShapeRepresentation()
        {
            Dispose(false);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag separates explicit disposal (true) from finalization (false), and
            // both paths end in __OCCleanUp__.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
