/*
 * Wraps a native shape-tolerance tool. The parameterless constructor builds and owns it, while the
 * handle constructors adopt an existing pointer, with ownership set by _isOwner. LimitTolerance
 * and SetTolerance forward a shape, tolerance values and an OCTopAbs_ShapeEnum value. Dispose and
 * the finalizer share __OCCleanUp__, which nulls NativeHandle, so an owned object is handed to
 * Module1 at most once.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCShapeFix_ShapeTolerance : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCShapeFix_ShapeTolerance(void* handle)
        {
            NativeHandle = handle;
            // An adopted handle becomes owned, so __OCCleanUp__ will later pass it to Module1.bzyd
            // and Module1.bzyf.
            _isOwner = true;
        }

        public unsafe OCShapeFix_ShapeTolerance(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCShapeFix_ShapeTolerance(OCDummy dummy)
        {
            // _isOwner stays false, so cleanup of this instance only clears the null handle.
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe ShapeFix_ShapeTolerance* GetHandle()
        {
            return (ShapeFix_ShapeTolerance*) NativeHandle;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.bzyd((Handle_Standard_Transient*) NativeHandle);
                Module1.bzyf(NativeHandle);
            }
            NativeHandle = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from repeating Dispose(false) after an explicit disposal.
            GC.SuppressFinalize(this);
        }

        ~OCShapeFix_ShapeTolerance()
        {
            Dispose(false);
        }

        public unsafe OCShapeFix_ShapeTolerance()
        {
            ShapeFix_ShapeTolerance* obj = (ShapeFix_ShapeTolerance*) Module1.bzye((ulong) sizeof(ShapeFix_ShapeTolerance));
            Module1.ShapeFix_ShapeTolerance__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool LimitTolerance(OCTopoDS_Shape shape, double tmin, double tmax, OCTopAbs_ShapeEnum styp)
        {
            // styp reaches native code as its integer value, and tmin comes before tmax in the
            // call.
            return Module1.ShapeFix_ShapeTolerance__LimitTolerance(NativeHandle, shape.GetHandle(), tmin, tmax, (int) styp);
        }

        public unsafe void SetTolerance(OCTopoDS_Shape shape, double preci, OCTopAbs_ShapeEnum styp)
        {
            // Maps arguments the same way as LimitTolerance, but with the single tolerance preci.
            Module1.ShapeFix_ShapeTolerance__SetTolerance(NativeHandle, shape.GetHandle(), preci, (int) styp);
        }
    }
}
