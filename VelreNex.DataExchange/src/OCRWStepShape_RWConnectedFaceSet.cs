/*
 * Couples a native RWStepShape_RWConnectedFaceSet pointer to a managed object that implements
 * IDisposable. Constructors record the pointer and whether this object owns it, and GetHandle
 * returns the pointer under its native type. Dispose() or the finalizer then hands off to
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCRWStepShape_RWConnectedFaceSet : IDisposable
    {

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner = false;

        public unsafe OCRWStepShape_RWConnectedFaceSet(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepShape_RWConnectedFaceSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCRWStepShape_RWConnectedFaceSet(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepShape_RWConnectedFaceSet* GetHandle()
        {
            // Only casts the stored void*, so calling this on an object built from OCDummy gives a
            // null pointer.
            RWStepShape_RWConnectedFaceSet* __result__ = (RWStepShape_RWConnectedFaceSet*)NativeHandle;
            return __result__;
        }
        /// <summary>
        /// Routes to the same __OCCleanUp__ call that both Dispose branches and FinalizeNative use.
        /// </summary>
        private void DestroyNative()
        {
            __OCCleanUp__();
        }
        private void FinalizeNative()
        {
            __OCCleanUp__();
        }
        ~OCRWStepShape_RWConnectedFaceSet()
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
            // Tells the garbage collector not to call the finalizer, so cleanup is not repeated
            // through Dispose(false).
            GC.SuppressFinalize(this);
        }
    }
}
