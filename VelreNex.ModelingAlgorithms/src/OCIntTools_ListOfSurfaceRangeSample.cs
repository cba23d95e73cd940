/*
 * Holds a native IntTools_ListOfSurfaceRangeSample pointer in an IDisposable wrapper. The pointer
 * and ownership flag come from the chosen constructor, GetHandle returns the pointer cast to its
 * native type, and every teardown path ends in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCIntTools_ListOfSurfaceRangeSample : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Ownership flag: true by default for the handle-only constructor, the caller's isOwner
        /// for the two-argument one, and false when the OCDummy constructor leaves it unset.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCIntTools_ListOfSurfaceRangeSample(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCIntTools_ListOfSurfaceRangeSample(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCIntTools_ListOfSurfaceRangeSample(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        /// <summary>
        /// Unchecked cast of NativeHandle. It returns null after dummy construction.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IntTools_ListOfSurfaceRangeSample* GetHandle()
        {
            return (IntTools_ListOfSurfaceRangeSample*)this.NativeHandle;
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
        /// A_0 selects between two branches that both call __OCCleanUp__ exactly once.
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
        /// Cleanup must finish before finalization is suppressed. An exception from Dispose(true)
        /// skips GC.SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
