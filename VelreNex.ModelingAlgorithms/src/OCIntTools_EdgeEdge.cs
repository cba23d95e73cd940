/*
 * Wraps a raw native IntTools_EdgeEdge pointer in a disposable managed object. The constructors
 * store the pointer and an ownership flag, and GetHandle returns it as a typed pointer. Dispose,
 * OnDestroy and OnFinalize all end in the same __OCCleanUp__ call.
 */
using System;
using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCIntTools_EdgeEdge : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Ownership flag stored with the handle. The one-argument constructor sets it to true, the
        /// two-argument constructor takes the caller's value, and the OCDummy constructor leaves it
        /// at the default false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCIntTools_EdgeEdge(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCIntTools_EdgeEdge(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Builds an empty wrapper. NativeHandle is null, so GetHandle returns null until a handle
        /// is assigned.
        /// </summary>
        public unsafe OCIntTools_EdgeEdge(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IntTools_EdgeEdge* GetHandle()
        {
            return (IntTools_EdgeEdge*)this.NativeHandle;
        }

        private void OnDestroy()
        {
            this.__OCCleanUp__();
        }

        private void OnFinalize()
        {
            this.__OCCleanUp__();
        }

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
        /// Dispose(true) runs before GC.SuppressFinalize. If __OCCleanUp__ throws, the suppression
        /// is never reached, so finalization is turned off only after a cleanup that returned
        /// normally.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
