/*
 * Wraps a native Convert_CompBezierCurvesToBSplineCurve pointer for managed callers. Constructors
 * record the pointer and whether the wrapper owns it, and GetHandle gives the pointer back with
 * its native type. Disposal from each entry point shown is delegated to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;

#pragma warning disable 1591

namespace VelreNex
{
    public unsafe partial class OCConvert_CompBezierCurvesToBSplineCurve: IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        public OCConvert_CompBezierCurvesToBSplineCurve(void* handle) { NativeHandle = handle; _isOwner = true; }

        /// <summary>
        /// Same as the one-argument constructor, except that _isOwner takes the caller's value
        /// instead of true.
        /// </summary>
        public OCConvert_CompBezierCurvesToBSplineCurve(void* handle, bool isOwner) { NativeHandle = handle; _isOwner = isOwner; }

        public OCConvert_CompBezierCurvesToBSplineCurve(OCDummy dummy) { NativeHandle = (void*)0; }

        [EditorBrowsable(EditorBrowsableState.Never)] public Convert_CompBezierCurvesToBSplineCurve* GetHandle() { var ptr = (Convert_CompBezierCurvesToBSplineCurve*)NativeHandle; return ptr; }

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
            // Both branches make the same call, so explicit disposal and finalization run
            // identical cleanup; the disposing flag changes nothing in this class.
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
