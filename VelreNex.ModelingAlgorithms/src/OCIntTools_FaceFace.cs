/*
 * Keeps a native IntTools_FaceFace pointer inside an IDisposable wrapper. The pointer is set once
 * at construction and exposed typed through GetHandle. OnDestroy, OnFinalize and both Dispose
 * overloads converge on __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCIntTools_FaceFace : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// The single-handle constructor marks the wrapper as owner (true), the two-argument
        /// constructor copies isOwner, and the OCDummy constructor leaves the default false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCIntTools_FaceFace(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCIntTools_FaceFace(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Placeholder construction. No native object is attached, and NativeHandle stays null.
        /// </summary>
        public unsafe OCIntTools_FaceFace(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IntTools_FaceFace* GetHandle()
        {
            // Reinterprets NativeHandle as IntTools_FaceFace* with no null or type check, so
            // callers must not dereference the result of a dummy-built wrapper.
            return (IntTools_FaceFace*)this.NativeHandle;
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
        /// Cleans up first and only then calls GC.SuppressFinalize, so an exception from cleanup
        /// leaves finalization in place.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
