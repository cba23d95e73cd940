/*
 * Records a raw pointer typed as ShapeConstruct_Curve together with an ownership flag, and ties
 * cleanup to both Dispose() and the finalizer through Dispose(bool).
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCShapeConstruct_Curve : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// This overload sets ownership to true; the two-argument form lets the caller pass false
        /// instead.
        /// </summary>
        public unsafe OCShapeConstruct_Curve(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCShapeConstruct_Curve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCShapeConstruct_Curve(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe ShapeConstruct_Curve* GetHandle()
        {
            return (ShapeConstruct_Curve*)NativeHandle;
        }

        #region CustomCode

        /// <summary>
        /// Both the explicit path and the finalizer path reach this method, and each calls
        /// __OCCleanUp__ regardless of disposing.
        /// </summary>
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

        ~OCShapeConstruct_Curve()
        {
            Dispose(disposing: false);
        }

        #endregion
    }
}
