using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native IntCurveSurface_Intersection; the base that the wrappers derived from it build on.
    /// </summary>
    public unsafe class OCIntCurveSurface_Intersection : IDisposable
    {
        public void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// _isOwner keeps its default of false here; derived wrappers set the handle.
        /// </summary>
        public OCIntCurveSurface_Intersection(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.bzyd((Handle_Standard_Transient*) NativeHandle);
                Module1.bzyf(NativeHandle);
            }
            NativeHandle = null;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~OCIntCurveSurface_Intersection()
        {
            Dispose(false);
        }
    }
}
