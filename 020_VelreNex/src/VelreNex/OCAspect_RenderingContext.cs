using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// The rendering context that a window is drawn with.
    /// </summary>
    public class OCAspect_RenderingContext : IDisposable
    {
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Attaches no native object; the derived constructor sets NativeHandle.
        /// </summary>
        public unsafe OCAspect_RenderingContext(OCDummy dummy)
        {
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
