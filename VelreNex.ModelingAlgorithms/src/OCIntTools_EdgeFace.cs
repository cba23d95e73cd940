/*
 * Holds a native IntTools_EdgeFace pointer behind IDisposable. NativeHandle and _isOwner are
 * filled in by one of three constructors, and GetHandle reads the pointer back. The explicit,
 * destroy and finalize paths all go through __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCIntTools_EdgeFace : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Set to true when only a handle is given and to the caller's value when isOwner is
        /// passed. The OCDummy constructor never assigns it, so in that case it stays false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCIntTools_EdgeFace(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCIntTools_EdgeFace(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCIntTools_EdgeFace(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        /// <summary>
        /// Casts the stored void pointer to IntTools_EdgeFace* without any check. The result is
        /// null for a wrapper built through the OCDummy constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IntTools_EdgeFace* GetHandle()
        {
            return (IntTools_EdgeFace*)this.NativeHandle;
        }

        private void OnDestroy()
        {
            this.__OCCleanUp__();
        }

        private void OnFinalize()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Both values of A_0 lead to the same __OCCleanUp__ call, so disposing explicitly and
        /// finalizing release the native side in the same way.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (!A_0)
            {
                this.__OCCleanUp__();
                return;
            }
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
