/*
 * Wraps a raw native pointer in a disposable object. It stores the pointer and an ownership flag
 * at construction, GetHandle returns the pointer typed as TColStd_MapRealHasher*, and Dispose()
 * calls Dispose(true), which calls __OCCleanUp__.
 */
namespace VelreNex
{
    using VelreNex;
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class OCTColStd_MapRealHasher : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// True from the one-argument constructor, caller-chosen in the two-argument one, and false
        /// by default in the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCTColStd_MapRealHasher(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTColStd_MapRealHasher(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Leaves NativeHandle null, so GetHandle returns null for this instance.
        /// </summary>
        public unsafe OCTColStd_MapRealHasher(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_MapRealHasher* GetHandle()
        {
            TColStd_MapRealHasher* f = (TColStd_MapRealHasher*)this.NativeHandle;
            return f;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Runs whatever the value of disposing.
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Called after cleanup, so finalization is skipped for an explicitly disposed object.
            GC.SuppressFinalize(this);
        }
    }
}
