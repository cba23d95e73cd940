/*
 * Gives managed code a disposable wrapper around a native RWStepShape_RWConnectedFaceSubSet
 * pointer. The wrapper stores the pointer and an ownership flag at construction and returns the
 * pointer through GetHandle as a typed native pointer. It releases the pointer through
 * __OCCleanUp__ from Dispose() or the finalizer.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCRWStepShape_RWConnectedFaceSubSet : IDisposable
    {

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Starts false from its initializer; the one-argument constructor sets it to true and the
        /// two-argument constructor copies the caller's value.
        /// </summary>
        protected bool _isOwner = false;

        public unsafe OCRWStepShape_RWConnectedFaceSubSet(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepShape_RWConnectedFaceSubSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCRWStepShape_RWConnectedFaceSubSet(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepShape_RWConnectedFaceSubSet* GetHandle()
        {
            // No conversion happens: the returned address is the one the constructor stored, or
            // null for a dummy-built object.
            RWStepShape_RWConnectedFaceSubSet* __result__ = (RWStepShape_RWConnectedFaceSubSet*)NativeHandle;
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
        ~OCRWStepShape_RWConnectedFaceSubSet()
        {
            Dispose(false);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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
            // Calls the virtual Dispose(bool), so a subclass override also runs on explicit
            // disposal.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
