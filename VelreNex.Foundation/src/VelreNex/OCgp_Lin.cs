/*
 * Pairs a gp_Lin pointer with an ownership flag for use from managed code. The constructors store
 * the pointer as given, and GetHandle casts it back to gp_Lin*. Every release route, whether
 * Dispose, ReleaseOnDispose or ReleaseOnFinalize, calls __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCgp_Lin : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// The single-pointer constructor makes it true, and the other pointer constructor takes
		/// the caller's value.
		/// </summary>
		protected bool _isOwner;

        public unsafe OCgp_Lin(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCgp_Lin(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCgp_Lin(OCDummy dummy)
        {
            // Only the pointer is set, to null, so _isOwner remains false by default.
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe gp_Lin* GetHandle()
        {
            gp_Lin* __ptrValue = (gp_Lin*)NativeHandle;
            return __ptrValue;
        }

        private void ReleaseOnDispose()
        {
            this.__OCCleanUp__();
        }

        private void ReleaseOnFinalize()
        {
            this.__OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0 == true)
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
            Dispose(true);
            // Placed after Dispose(true) so the runtime does not finalize this object afterwards.
            GC.SuppressFinalize(this);
        }
    }
}
