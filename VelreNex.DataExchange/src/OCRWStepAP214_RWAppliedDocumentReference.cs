/*
 * Wraps a native RWStepAP214_RWAppliedDocumentReference pointer for managed callers, exposes it
 * typed through GetHandle, and releases it through IDisposable. The constructors record the
 * pointer in NativeHandle and an ownership flag in _isOwner. The OCDummy constructor stores null
 * instead. Dispose() calls Dispose(true) and then GC.SuppressFinalize, and each cleanup route,
 * including Destroy and the private Finalize, ends in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public partial class OCRWStepAP214_RWAppliedDocumentReference : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// True after the one-argument constructor; the caller chooses the value in the
        /// two-argument constructor.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCRWStepAP214_RWAppliedDocumentReference(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepAP214_RWAppliedDocumentReference(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves _isOwner at its default false, so the object has neither a pointer nor the owner
        /// mark.
        /// </summary>
        public unsafe OCRWStepAP214_RWAppliedDocumentReference(OCDummy dummy)
        {
            NativeHandle = (void*)null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe RWStepAP214_RWAppliedDocumentReference* GetHandle()
        {
            // No null check is made; a null NativeHandle is returned as a null typed pointer.
            RWStepAP214_RWAppliedDocumentReference* ptr = (RWStepAP214_RWAppliedDocumentReference*)((void*)NativeHandle);
            return ptr;
        }

        private void Destroy()
        {
            __OCCleanUp__();
        }

        private void Finalize()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptionsAttribute]
        protected virtual void Dispose ( [ MarshalAs ( UnmanagedType.U1 ) ]  bool A_0 )
        {
            // Cleanup is called on both branches; A_0 only decides which call runs.
            if ( A_0 )
            {
                __OCCleanUp__ (  ) ;
                return;
            }
            __OCCleanUp__ (  ) ;
        }

        public void Dispose ( )
        {
            Dispose ( true ) ;
            // Follows Dispose(true) so finalization is skipped once cleanup has run.
            GC.SuppressFinalize ( this ) ;
        }
    }
}
