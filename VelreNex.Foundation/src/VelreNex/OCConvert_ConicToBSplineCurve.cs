/*
 * Base wrapper for a native Convert_ConicToBSplineCurve pointer, extended by the circle and
 * ellipse wrappers, which inherit its NativeHandle, _isOwner and Dispose. Constructors store the
 * pointer and ownership, and GetHandle returns it with the base native type. Each disposal path
 * shown calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;

#pragma warning disable 1591

namespace VelreNex
{
    public unsafe partial class OCConvert_ConicToBSplineCurve: IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        public OCConvert_ConicToBSplineCurve(void* handle) { NativeHandle = handle; _isOwner = true; }

        public OCConvert_ConicToBSplineCurve(void* handle, bool isOwner) { NativeHandle = handle; _isOwner = isOwner; }

        /// <summary>
        /// The derived wrappers call this through base((OCDummy)null). It only sets a zero
        /// NativeHandle, leaving them to assign the real pointer and ownership afterwards.
        /// </summary>
        public OCConvert_ConicToBSplineCurve(OCDummy dummy) { NativeHandle = (void*)0; }

        [EditorBrowsable(EditorBrowsableState.Never)] public Convert_ConicToBSplineCurve* GetHandle() { var ptr = (Convert_ConicToBSplineCurve*)NativeHandle; return ptr; }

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
