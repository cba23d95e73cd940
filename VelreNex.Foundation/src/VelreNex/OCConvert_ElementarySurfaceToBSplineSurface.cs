/*
 * Base wrapper around a native Convert_ElementarySurfaceToBSplineSurface pointer, shared by the
 * cone and cylinder wrappers. The pointer lives in the public NativeHandle field and ownership in
 * _isOwner. Dispose(), Dispose(bool) and the private hooks all converge on __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;

#pragma warning disable 1591

namespace VelreNex
{
    public unsafe partial class OCConvert_ElementarySurfaceToBSplineSurface: IDisposable
    {
        /// <summary>
        /// Written directly by the cone and cylinder constructors; the attribute hides it from
        /// IntelliSense but not from code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        public OCConvert_ElementarySurfaceToBSplineSurface(void* handle) { NativeHandle = handle; _isOwner = true; }

        public OCConvert_ElementarySurfaceToBSplineSurface(void* handle, bool isOwner) { NativeHandle = handle; _isOwner = isOwner; }

        /// <summary>
        /// Zeroes NativeHandle and leaves _isOwner false; derived constructors call it and then
        /// fill in both fields themselves.
        /// </summary>
        public OCConvert_ElementarySurfaceToBSplineSurface(OCDummy dummy) { NativeHandle = (void*)0; }

        [EditorBrowsable(EditorBrowsableState.Never)] public Convert_ElementarySurfaceToBSplineSurface* GetHandle() { var ptr = (Convert_ElementarySurfaceToBSplineSurface*)NativeHandle; return ptr; }

        private void __OCPrivateImpl__Delete()
        {
            __OCCleanUp__();
        }

        private void __OCPrivateImpl__Finalize()
        {
            __OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
} // end of namespace VelreNex
