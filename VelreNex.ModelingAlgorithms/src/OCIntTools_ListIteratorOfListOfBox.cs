/*
 * Wraps a native IntTools_ListIteratorOfListOfBox pointer in a managed IDisposable object. The
 * pointer and ownership flag are fixed by the chosen constructor, and GetHandle returns the
 * pointer typed. Every disposal route ends in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCIntTools_ListIteratorOfListOfBox : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// True for the handle-only constructor and caller-chosen for the two-argument one. It
        /// keeps the default false when the OCDummy constructor is used.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCIntTools_ListIteratorOfListOfBox(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCIntTools_ListIteratorOfListOfBox(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Creates a wrapper with no native iterator attached. GetHandle will return null.
        /// </summary>
        public unsafe OCIntTools_ListIteratorOfListOfBox(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IntTools_ListIteratorOfListOfBox* GetHandle()
        {
            return (IntTools_ListIteratorOfListOfBox*)this.NativeHandle;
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
        /// A_0 distinguishes a Dispose() call (true) from other callers, but both branches run the
        /// same __OCCleanUp__.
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
        /// Suppresses finalization only after Dispose(true) has returned, so a failing cleanup does
        /// not also cancel finalization.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
