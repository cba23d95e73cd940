/*
 * Holds a raw pointer to a native Convert_CompBezierCurves2dToBSplineCurve2d object with an
 * ownership flag and routes disposal to __OCCleanUp__. Explicit Dispose, the private Delete and
 * Finalize hooks, and Dispose(bool) with either argument all reach that same routine. The cleanup
 * therefore does not depend on how teardown was triggered.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;

#pragma warning disable 1591

namespace VelreNex
{
    public unsafe partial class OCConvert_CompBezierCurves2dToBSplineCurve2d: IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        public OCConvert_CompBezierCurves2dToBSplineCurve2d(void* handle) { NativeHandle = handle; _isOwner = true; }

        public OCConvert_CompBezierCurves2dToBSplineCurve2d(void* handle, bool isOwner) { NativeHandle = handle; _isOwner = isOwner; }

        public OCConvert_CompBezierCurves2dToBSplineCurve2d(OCDummy dummy) { NativeHandle = (void*)0; }

        [EditorBrowsable(EditorBrowsableState.Never)] public Convert_CompBezierCurves2dToBSplineCurve2d* GetHandle() { var ptr = (Convert_CompBezierCurves2dToBSplineCurve2d*)NativeHandle; return ptr; }

        private void __OCPrivateImpl__Delete()
        {
            __OCCleanUp__();
        }

        private void __OCPrivateImpl__Finalize()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// On .NET Framework this attribute lets corrupted-state exceptions, such as access
        /// violations from native code, be handled within this method; .NET Core and later ignore
        /// it.
        /// </summary>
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
