/*
 * Wraps a raw pointer to a native gp_Circ2d value together with an ownership flag. GetHandle
 * returns the pointer typed as gp_Circ2d*. Dispose, Dispose(bool) and the private Delete and
 * Finalize hooks all call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;

#pragma warning disable 1591

namespace VelreNex
{
    public unsafe partial class OCgp_Circ2d: IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        public OCgp_Circ2d(void* handle) { NativeHandle = handle; _isOwner = true; }

        public OCgp_Circ2d(void* handle, bool isOwner) { NativeHandle = handle; _isOwner = isOwner; }

        public OCgp_Circ2d(OCDummy dummy) { NativeHandle = (void*)0; }

        /// <summary>
        /// Unchecked cast of NativeHandle; null when the OCDummy constructor was used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public gp_Circ2d* GetHandle() { var ptr = (gp_Circ2d*)NativeHandle; return ptr; }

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
            GC.SuppressFinalize(this);
        }
    }
} // end of namespace VelreNex
