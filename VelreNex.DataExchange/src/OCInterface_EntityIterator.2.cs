using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCInterface_EntityIterator : IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCInterface_EntityIterator.NativeHandle; the built copy is in OCInterface_EntityIterator.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        /// <summary>
        /// Defaults to false. The dummy constructor leaves it at false.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_EntityIterator._isOwner; the built copy is in OCInterface_EntityIterator.cs
        protected bool _isOwner;
#endif

        /// <summary>
        /// Stores handle directly, without copying it, and always claims ownership.
        /// </summary>
        public unsafe OCInterface_EntityIterator(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCInterface_EntityIterator(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Creates an empty wrapper with a null NativeHandle and _isOwner false.
        /// OCInterface_GraphContent chains here before it sets its own handle.
        /// </summary>
        public unsafe OCInterface_EntityIterator(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Interface_EntityIterator* GetHandle()
        {
            Interface_EntityIterator* nativeHandle = (Interface_EntityIterator*)this.NativeHandle;
            return nativeHandle;
        }

        /// <summary>
        /// __OCCleanUp__ runs whether disposal is explicit or comes from finalization. The
        /// attribute lets corrupted-state exceptions reach this method on .NET 4.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Comes after cleanup, so the object is not finalized again.
            GC.SuppressFinalize(this);
        }
    }
}
