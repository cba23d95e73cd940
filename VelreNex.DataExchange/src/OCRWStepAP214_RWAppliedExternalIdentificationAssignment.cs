/*
 * Holds a native RWStepAP214_RWAppliedExternalIdentificationAssignment pointer for managed code.
 * It returns the pointer typed through GetHandle and ties its release to IDisposable. The pointer
 * lives in NativeHandle and the ownership flag lives in _isOwner, and the constructors fill both
 * except the OCDummy one, which sets only a null pointer. Dispose() runs Dispose(true) and then
 * tells the runtime not to finalize the object. Destroy, the private Finalize and both Dispose
 * branches all delegate to __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public partial class OCRWStepAP214_RWAppliedExternalIdentificationAssignment : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// The one-argument constructor sets this to true; the two-argument constructor copies
        /// isOwner.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCRWStepAP214_RWAppliedExternalIdentificationAssignment(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepAP214_RWAppliedExternalIdentificationAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Because _isOwner is untouched here, it stays false and the pointer is null.
        /// </summary>
        public unsafe OCRWStepAP214_RWAppliedExternalIdentificationAssignment(OCDummy dummy)
        {
            NativeHandle = (void*)null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe RWStepAP214_RWAppliedExternalIdentificationAssignment* GetHandle()
        {
            // The pointer is reinterpreted without any check, so a null handle comes back as null.
            RWStepAP214_RWAppliedExternalIdentificationAssignment* ptr = (RWStepAP214_RWAppliedExternalIdentificationAssignment*)((void*)NativeHandle);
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
            // Both paths reach __OCCleanUp__, so the value of A_0 does not change what gets
            // cleaned.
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
            // Suppression comes after Dispose(true), once cleanup has already happened.
            GC.SuppressFinalize ( this ) ;
        }
    }
}
