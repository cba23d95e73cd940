/*
 * Wraps a raw pointer to a native Convert_CompPolynomialToPoles object so it can travel through
 * managed code and be released through IDisposable. The public NativeHandle field is the state the
 * members share: GetHandle reads it, and disposal hands off to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;

#pragma warning disable 1591

namespace VelreNex
{
    public unsafe partial class OCConvert_CompPolynomialToPoles: IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        public OCConvert_CompPolynomialToPoles(void* handle) { NativeHandle = handle; _isOwner = true; }

        public OCConvert_CompPolynomialToPoles(void* handle, bool isOwner) { NativeHandle = handle; _isOwner = isOwner; }

        /// <summary>
        /// The argument is not read, so null works; the resulting wrapper holds a zero pointer and
        /// _isOwner stays false.
        /// </summary>
        public OCConvert_CompPolynomialToPoles(OCDummy dummy) { NativeHandle = (void*)0; }

        [EditorBrowsable(EditorBrowsableState.Never)] public Convert_CompPolynomialToPoles* GetHandle() { var ptr = (Convert_CompPolynomialToPoles*)NativeHandle; return ptr; }

        private void __OCPrivateImpl__Delete()
        {
            __OCCleanUp__();
        }

        private void __OCPrivateImpl__Finalize()
        {
            __OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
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
            Dispose(true);
            // Runs after Dispose(true) has returned, telling the runtime not to call this object's
            // finalizer since cleanup has already happened.
            GC.SuppressFinalize(this);
        }
    }
} // end of namespace VelreNex
