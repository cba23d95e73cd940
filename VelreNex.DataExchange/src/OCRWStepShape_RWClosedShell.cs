/*
 * Wraps a raw native pointer in a disposable managed object for RWStepShape_RWClosedShell. A
 * constructor stores the pointer and an ownership flag, and GetHandle returns it cast to the typed
 * pointer. Both Dispose() and the finalizer end in a call to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCRWStepShape_RWClosedShell : IDisposable
    {

        /// <summary>
        /// Holds the pointer exactly as a constructor received it, and is null for an object built
        /// from OCDummy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner = false;

        public unsafe OCRWStepShape_RWClosedShell(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepShape_RWClosedShell(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCRWStepShape_RWClosedShell(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepShape_RWClosedShell* GetHandle()
        {
            // This is a plain reinterpret cast with no null or type check, so a dummy-built object
            // returns null.
            RWStepShape_RWClosedShell* __result__ = (RWStepShape_RWClosedShell*)NativeHandle;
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
        ~OCRWStepShape_RWClosedShell()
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
            Dispose(true);
            // This comes after Dispose(true), so if that call throws, finalization is not
            // suppressed and the finalizer still runs Dispose(false).
            GC.SuppressFinalize(this);
        }
    }
}
