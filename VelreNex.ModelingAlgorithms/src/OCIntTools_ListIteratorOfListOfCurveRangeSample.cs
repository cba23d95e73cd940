/*
 * Holds a native IntTools_ListIteratorOfListOfCurveRangeSample pointer behind a disposable
 * wrapper. The constructor stores the raw pointer and ownership flag, GetHandle exposes it as a
 * typed pointer, and Dispose, OnDestroy and OnFinalize each route to __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCIntTools_ListIteratorOfListOfCurveRangeSample : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Ownership flag: true from the single-argument constructor, the isOwner argument from the
        /// two-argument one, and untouched (false) from the OCDummy one.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCIntTools_ListIteratorOfListOfCurveRangeSample(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCIntTools_ListIteratorOfListOfCurveRangeSample(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCIntTools_ListIteratorOfListOfCurveRangeSample(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        /// <summary>
        /// Plain cast of NativeHandle with no validation. A dummy-built wrapper yields null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IntTools_ListIteratorOfListOfCurveRangeSample* GetHandle()
        {
            return (IntTools_ListIteratorOfListOfCurveRangeSample*)this.NativeHandle;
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
        /// Either value of A_0 produces the same cleanup call, so finalizer-driven and explicit
        /// disposal behave alike here.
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
        /// The order matters. GC.SuppressFinalize is reached only if Dispose(true) completes
        /// without throwing.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
