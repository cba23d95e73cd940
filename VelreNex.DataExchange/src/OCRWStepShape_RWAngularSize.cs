/*
 * Gives managed code a wrapper around a native RWStepShape_RWAngularSize pointer, kept exactly as
 * supplied. The constructors store the pointer and the ownership flag, and GetHandle casts it back
 * to the native type. Dispose, DestroyNative and FinalizeNative each reduce to a call to
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public partial class OCRWStepShape_RWAngularSize : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCRWStepShape_RWAngularSize(void* handle)
        {
            NativeHandle = handle;
            // The one-argument form always marks the wrapper as owner.
            this._isOwner = true ;
        }

        public unsafe OCRWStepShape_RWAngularSize(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCRWStepShape_RWAngularSize(OCDummy dummy)
        {
            // Leaves the pointer null and _isOwner at false.
            NativeHandle = (void*) (0L);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepShape_RWAngularSize* GetHandle()
        {
            global::RWStepShape_RWAngularSize* handle = (global::RWStepShape_RWAngularSize*) this.NativeHandle;
            return handle;
        }

        void DestroyNative()
        {
            __OCCleanUp__();
        }

        void FinalizeNative()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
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
            // Cleanup runs first, and only then is finalization suppressed for this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
