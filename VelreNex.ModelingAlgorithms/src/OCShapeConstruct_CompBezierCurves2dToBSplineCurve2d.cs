/*
 * Keeps a raw pointer typed as ShapeConstruct_CompBezierCurves2dToBSplineCurve2d and an _isOwner
 * flag, with cleanup tied to the standard dispose pattern. Construction only records the pointer
 * and GetHandle recasts it. Dispose() and the finalizer both funnel into Dispose(bool), which
 * calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCShapeConstruct_CompBezierCurves2dToBSplineCurve2d : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCShapeConstruct_CompBezierCurves2dToBSplineCurve2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// The pointer is stored without copying, so it must stay valid for as long as this wrapper
        /// uses it; isOwner is recorded exactly as passed.
        /// </summary>
        public unsafe OCShapeConstruct_CompBezierCurves2dToBSplineCurve2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Here _isOwner stays at its default of false and NativeHandle is null, so GetHandle
        /// returns null until something assigns the public field.
        /// </summary>
        public unsafe OCShapeConstruct_CompBezierCurves2dToBSplineCurve2d(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe ShapeConstruct_CompBezierCurves2dToBSplineCurve2d* GetHandle()
        {
            return (ShapeConstruct_CompBezierCurves2dToBSplineCurve2d*)NativeHandle;
        }

        #region CustomCode

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Calling GC.SuppressFinalize after cleanup stops the finalizer from calling __OCCleanUp__
        /// a second time for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        ~OCShapeConstruct_CompBezierCurves2dToBSplineCurve2d()
        {
            Dispose(disposing: false);
        }

        #endregion
    }
}
