using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// The mother class of the presentation tools.
    /// </summary>
    public class OCPrs3d_Root : IDisposable
    {
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Attaches no native object; the derived constructor sets NativeHandle.
        /// </summary>
        public unsafe OCPrs3d_Root(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
