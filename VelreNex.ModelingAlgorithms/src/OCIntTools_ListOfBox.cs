/*
 * Wraps a native IntTools_ListOfBox pointer in a disposable managed object. The constructors store
 * the raw pointer and an ownership flag, GetHandle gives it back typed, and Dispose, OnDestroy and
 * OnFinalize all call __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCIntTools_ListOfBox : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// True from the handle-only constructor and caller-chosen from the two-argument
        /// constructor. It stays at the default false after OCDummy construction.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCIntTools_ListOfBox(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCIntTools_ListOfBox(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Produces a wrapper with no native list attached, so NativeHandle is null.
        /// </summary>
        public unsafe OCIntTools_ListOfBox(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IntTools_ListOfBox* GetHandle()
        {
            return (IntTools_ListOfBox*)this.NativeHandle;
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
        /// Both branches on A_0 run __OCCleanUp__, so the native side is released the same way
        /// whether disposal is explicit or not.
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

        /// <summary>
        /// GC.SuppressFinalize runs only after Dispose(true) returns normally.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
