/*
 * Stores a raw native pointer together with an ownership flag, hands it back typed as
 * TDataXtd_Array1OfTrsf* through GetHandle, and routes Dispose, both Dispose(bool) branches and
 * both Release methods to __OCCleanUp__.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class OCTDataXtd_Array1OfTrsf : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCTDataXtd_Array1OfTrsf(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTDataXtd_Array1OfTrsf(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCTDataXtd_Array1OfTrsf(OCDummy dummy)
        {
            // Sets only NativeHandle to null; _isOwner keeps the bool default of false.
            this.NativeHandle = (void*) 0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TDataXtd_Array1OfTrsf* GetHandle()
        {
            return (TDataXtd_Array1OfTrsf*) this.NativeHandle;
        }

        private void ReleaseOnDispose()
        {
            this.__OCCleanUp__();
        }

        private void ReleaseOnFinalize()
        {
            this.__OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches call __OCCleanUp__, so the result does not depend on A_0.
            if (A_0)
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
            // Runs after the cleanup so the GC skips finalization of this object.
            GC.SuppressFinalize(this);
        }
    }
}
