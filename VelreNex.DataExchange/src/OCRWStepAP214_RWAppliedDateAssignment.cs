/*
 * Wraps a native RWStepAP214_RWAppliedDateAssignment pointer so managed code can hold it, get it
 * back typed through GetHandle, and release it through IDisposable. Each constructor stores the
 * pointer in NativeHandle and a flag in _isOwner. The OCDummy constructor leaves the pointer null.
 * Dispose() routes through Dispose(true) and then suppresses finalization, and every cleanup path
 * ends in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public partial class OCRWStepAP214_RWAppliedDateAssignment : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// The one-argument constructor sets this to true, and the two-argument constructor takes
        /// the caller's value.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCRWStepAP214_RWAppliedDateAssignment(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepAP214_RWAppliedDateAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// _isOwner is not assigned here, so it keeps its default of false alongside the null
        /// pointer.
        /// </summary>
        public unsafe OCRWStepAP214_RWAppliedDateAssignment(OCDummy dummy)
        {
            NativeHandle = (void*)null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe RWStepAP214_RWAppliedDateAssignment* GetHandle()
        {
            // The cast is not checked, so an instance built from OCDummy returns a null pointer.
            RWStepAP214_RWAppliedDateAssignment* ptr = (RWStepAP214_RWAppliedDateAssignment*)((void*)NativeHandle);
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
            // __OCCleanUp__ runs whether A_0 is true or false; the flag only decides which of the
            // two calls is reached.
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
            // Runs after cleanup so the runtime does not finalize an object that has already been
            // cleaned up.
            GC.SuppressFinalize ( this ) ;
        }
    }
}
