using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public partial class OCTransfer_DataInfo : IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCTransfer_DataInfo.NativeHandle; the built copy is in Handles.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif

        /// <summary>
        /// Set by the pointer constructors. The placeholder constructor leaves it false.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCTransfer_DataInfo._isOwner; the built copy is in Handles.cs
        protected bool _isOwner;
#endif

#if VELRENEX_REPEAT // repeat of OCTransfer_DataInfo..ctor; the built copy is in Handles.cs
        public unsafe OCTransfer_DataInfo(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
#endif

#if VELRENEX_REPEAT // repeat of OCTransfer_DataInfo..ctor; the built copy is in Handles.cs
        public unsafe OCTransfer_DataInfo(void* handle, bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
#endif

        public unsafe OCTransfer_DataInfo(global::VelreNex.OCDummy dummy)
        {
            this.NativeHandle = (void*)0L;
        }

        /// <summary>
        /// Finalizer path. Dispose ignores its flag, so native cleanup also runs here if Dispose
        /// was never called.
        /// </summary>
        ~OCTransfer_DataInfo()
        {
            this.Dispose(false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Transfer_DataInfo* GetHandle()
        {
            return (Transfer_DataInfo*)this.NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(disposing: true);
            // Stops the finalizer from running cleanup a second time.
            GC.SuppressFinalize(this);
        }
    }
}
