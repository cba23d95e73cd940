/*
 * Wraps a native point-to-curve projection behind IDisposable. The (P, Curve) constructor has
 * Module1 build the native object and stores its address in NativeHandle, and NbPoints and
 * NearestPoint forward to that object. Instances made from a raw handle adopt it, and _isOwner
 * says whether they own it. Dispose and the finalizer both end in __OCCleanUp__, which nulls
 * NativeHandle, so any handle is acted on at most once.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCGeomAPI_ProjectPointOnCurve : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// When false, __OCCleanUp__ leaves the native object alone and only clears NativeHandle,
        /// so whoever supplied the handle stays responsible for it.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCGeomAPI_ProjectPointOnCurve(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGeomAPI_ProjectPointOnCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// _isOwner keeps its default of false, so cleanup of this instance never passes a handle
        /// to Module1.
        /// </summary>
        public unsafe OCGeomAPI_ProjectPointOnCurve(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomAPI_ProjectPointOnCurve* GetHandle()
        {
            return (GeomAPI_ProjectPointOnCurve*) NativeHandle;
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
            // Cleanup has already run, so the finalizer is taken off the queue instead of calling
            // Dispose(false) later.
            GC.SuppressFinalize(this);
        }

        ~OCGeomAPI_ProjectPointOnCurve()
        {
            Dispose(false);
        }

        public unsafe OCGeomAPI_ProjectPointOnCurve(OCgp_Pnt P, OCGeom_Curve Curve)
        {
            GeomAPI_ProjectPointOnCurve* obj = (GeomAPI_ProjectPointOnCurve*) Module1.bzye((ulong) sizeof(GeomAPI_ProjectPointOnCurve));
            Module1.GeomAPI_ProjectPointOnCurve__ctor(obj, P.GetHandle(), Curve.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe int NbPoints()
        {
            return Module1.GeomAPI_ProjectPointOnCurve__NbPoints(NativeHandle);
        }

        public unsafe OCgp_Pnt NearestPoint()
        {
            // Each call fills a fresh sizeof(gp_Pnt) buffer and gives it to an OCgp_Pnt marked as
            // owner, so every returned point has and owns its own buffer.
            void* result = Module1.bzye((ulong) sizeof(gp_Pnt));
            Module1.GeomAPI_ProjectPointOnCurve__NearestPoint(NativeHandle, result);
            return new OCgp_Pnt(result, true);
        }
    }
}
