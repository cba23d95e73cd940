/*
 * Wraps a raw native pointer in a disposable object. The constructors store the pointer and an
 * ownership flag, GetHandle returns that same pointer typed as TColStd_MapIntegerHasher*, and both
 * Dispose overloads end in __OCCleanUp__.
 */
namespace VelreNex
{
    using VelreNex;
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class OCTColStd_MapIntegerHasher : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set to true by the one-argument constructor and to the caller's value by the
        /// two-argument one. The OCDummy constructor leaves it at its default of false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCTColStd_MapIntegerHasher(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTColStd_MapIntegerHasher(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Builds a placeholder whose NativeHandle is null, so GetHandle on it returns null.
        /// </summary>
        public unsafe OCTColStd_MapIntegerHasher(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_MapIntegerHasher* GetHandle()
        {
            TColStd_MapIntegerHasher* f = (TColStd_MapIntegerHasher*)this.NativeHandle;
            return f;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument is not read, so cleanup runs the same way whichever path
            // calls it.
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Runs only after cleanup has finished, so the runtime skips finalization for an
            // object that was disposed explicitly.
            GC.SuppressFinalize(this);
        }
    }
}
