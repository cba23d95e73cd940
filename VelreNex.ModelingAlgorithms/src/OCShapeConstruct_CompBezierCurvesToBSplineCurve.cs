/*
 * Holds a raw pointer typed as ShapeConstruct_CompBezierCurvesToBSplineCurve, which the
 * constructors record without any copy or allocation. GetHandle returns that pointer recast.
 * Disposal, whether explicit or through the finalizer, goes through Dispose(bool) into
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCShapeConstruct_CompBezierCurvesToBSplineCurve : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCShapeConstruct_CompBezierCurvesToBSplineCurve(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCShapeConstruct_CompBezierCurvesToBSplineCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCShapeConstruct_CompBezierCurvesToBSplineCurve(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe ShapeConstruct_CompBezierCurvesToBSplineCurve* GetHandle()
        {
            return (ShapeConstruct_CompBezierCurvesToBSplineCurve*)NativeHandle;
        }

        #region CustomCode

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only if Dispose() was not called, since Dispose() suppresses finalization.
        /// </summary>
        ~OCShapeConstruct_CompBezierCurvesToBSplineCurve()
        {
            Dispose(disposing: false);
        }

        #endregion
    }
}
