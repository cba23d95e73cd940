/*
 * Keeps a native IntTools_ListIteratorOfListOfSurfaceRangeSample pointer in an IDisposable
 * wrapper. The constructors set NativeHandle and _isOwner, GetHandle returns the typed pointer,
 * and all teardown paths share the single __OCCleanUp__ call.
 */
using System;
using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCIntTools_ListIteratorOfListOfSurfaceRangeSample : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Defaults to false. The handle-only constructor sets it to true, and the two-argument
        /// constructor copies the caller's isOwner.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCIntTools_ListIteratorOfListOfSurfaceRangeSample(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCIntTools_ListIteratorOfListOfSurfaceRangeSample(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// No native iterator is attached, and NativeHandle is set to null explicitly.
        /// </summary>
        public unsafe OCIntTools_ListIteratorOfListOfSurfaceRangeSample(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        /// <summary>
        /// Returns NativeHandle reinterpreted as IntTools_ListIteratorOfListOfSurfaceRangeSample*
        /// without checks. The caller must handle the null case left by dummy construction.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IntTools_ListIteratorOfListOfSurfaceRangeSample* GetHandle()
        {
            return (IntTools_ListIteratorOfListOfSurfaceRangeSample*)this.NativeHandle;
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
        /// The true and false branches of A_0 are identical, each running __OCCleanUp__ once.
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
        /// Cleanup runs first, then finalization is suppressed. An exception from cleanup skips the
        /// suppression.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
