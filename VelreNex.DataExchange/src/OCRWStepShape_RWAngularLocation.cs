/*
 * Wraps a native RWStepShape_RWAngularLocation pointer, storing the address passed in without
 * copying what it points to. Construction sets NativeHandle and _isOwner, and GetHandle returns
 * the same address under its native type. Every form of disposal goes through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public partial class OCRWStepShape_RWAngularLocation : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCRWStepShape_RWAngularLocation(void* handle)
        {
            NativeHandle = handle;
            this._isOwner = true ;
        }

        public unsafe OCRWStepShape_RWAngularLocation(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCRWStepShape_RWAngularLocation(OCDummy dummy)
        {
            // Only the pointer is cleared, so _isOwner keeps its default of false.
            NativeHandle = (void*) (0L);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepShape_RWAngularLocation* GetHandle()
        {
            // There is no null check, so a wrapper made through the OCDummy constructor yields
            // null here.
            global::RWStepShape_RWAngularLocation* handle = (global::RWStepShape_RWAngularLocation*) this.NativeHandle;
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
            // The flag has no effect on the work done, since both paths call __OCCleanUp__.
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
