/*
 * Wraps a raw native pointer in a disposable object. Each constructor stores the pointer, and two
 * of them also set ownership. GetHandle returns the pointer typed as TColStd_MapTransientHasher*,
 * and both Dispose overloads lead to __OCCleanUp__.
 */
namespace VelreNex
{
    using VelreNex;
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class OCTColStd_MapTransientHasher : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// One-argument constructor sets it to true, two-argument uses the caller's value, and the
        /// OCDummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCTColStd_MapTransientHasher(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTColStd_MapTransientHasher(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Placeholder with a null NativeHandle. GetHandle on it returns null.
        /// </summary>
        public unsafe OCTColStd_MapTransientHasher(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_MapTransientHasher* GetHandle()
        {
            TColStd_MapTransientHasher* f = (TColStd_MapTransientHasher*)this.NativeHandle;
            return f;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // disposing is ignored; the same cleanup runs on every call.
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Follows cleanup so the runtime does not finalize an object already disposed.
            GC.SuppressFinalize(this);
        }
    }
}
