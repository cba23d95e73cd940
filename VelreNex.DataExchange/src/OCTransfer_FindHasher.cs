using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public partial class OCTransfer_FindHasher : IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCTransfer_FindHasher.NativeHandle; the built copy is in Handles.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif

        /// <summary>
        /// Only the pointer constructors set this. A placeholder keeps the default false.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCTransfer_FindHasher._isOwner; the built copy is in Handles.cs
        protected bool _isOwner;
#endif

#if VELRENEX_REPEAT // repeat of OCTransfer_FindHasher..ctor; the built copy is in Handles.cs
        public unsafe OCTransfer_FindHasher(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
#endif

#if VELRENEX_REPEAT // repeat of OCTransfer_FindHasher..ctor; the built copy is in Handles.cs
        public unsafe OCTransfer_FindHasher(void* handle, bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
#endif

        public unsafe OCTransfer_FindHasher(global::VelreNex.OCDummy dummy)
        {
            this.NativeHandle = (void*)0L;
        }

        /// <summary>
        /// Finalizer cleanup. The disposing flag is unused, so the same cleanup runs as for an
        /// explicit Dispose.
        /// </summary>
        ~OCTransfer_FindHasher()
        {
            this.Dispose(false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Transfer_FindHasher* GetHandle()
        {
            return (Transfer_FindHasher*)this.NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(disposing: true);
            // Prevents a second cleanup from the finalizer after an explicit Dispose.
            GC.SuppressFinalize(this);
        }
    }
}
