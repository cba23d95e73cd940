/*
 * Wraps a native RWStepAP214_RWAppliedGroupAssignment pointer so managed code can keep it, read it
 * back typed through GetHandle, and release it with IDisposable. Constructors set NativeHandle and
 * the _isOwner flag, and the OCDummy overload sets only a null pointer. Dispose() calls
 * Dispose(true) and then GC.SuppressFinalize. Destroy, the private Finalize and Dispose(bool) each
 * call __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public partial class OCRWStepAP214_RWAppliedGroupAssignment : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Defaults to true in the one-argument constructor; the caller supplies it in the
        /// two-argument one.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCRWStepAP214_RWAppliedGroupAssignment(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepAP214_RWAppliedGroupAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// _isOwner keeps its default false because this overload does not assign it.
        /// </summary>
        public unsafe OCRWStepAP214_RWAppliedGroupAssignment(OCDummy dummy)
        {
            NativeHandle = (void*)null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe RWStepAP214_RWAppliedGroupAssignment* GetHandle()
        {
            // Unchecked cast; an OCDummy-built instance yields a null pointer.
            RWStepAP214_RWAppliedGroupAssignment* ptr = (RWStepAP214_RWAppliedGroupAssignment*)((void*)NativeHandle);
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
            // __OCCleanUp__ is reached whether A_0 is true or false.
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
            // Called only after cleanup, so the runtime skips finalizing this instance.
            GC.SuppressFinalize ( this ) ;
        }
    }
}
