/*
 * Wraps a native point-to-surface projection. Either constructor has Module1 build the native
 * object from a point, a surface and an OCExtrema_ExtAlgo value, and stores it as an owned
 * NativeHandle; the second constructor also passes U and V bounds and a tolerance. The query
 * methods forward to that object: IsDone, the point count, the nearest point with its distance and
 * U,V parameters, and indexed points and parameters. Point results come back in new owned OCgp_Pnt
 * wrappers, while U and V reach the caller through ref arguments that the native side writes.
 * Disposal uses the same cleanup as the other wrappers: it depends on ownership and acts on a
 * handle at most once.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCGeomAPI_ProjectPointOnSurf : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Decides whether __OCCleanUp__ hands NativeHandle to Module1 on disposal; it stays false
        /// for the OCDummy constructor by default.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCGeomAPI_ProjectPointOnSurf(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGeomAPI_ProjectPointOnSurf(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCGeomAPI_ProjectPointOnSurf(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomAPI_ProjectPointOnSurf* GetHandle()
        {
            return (GeomAPI_ProjectPointOnSurf*) NativeHandle;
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
            // Cleared whether or not the object was owned, so a repeat Dispose finds null and
            // skips the Module1 calls.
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
            GC.SuppressFinalize(this);
        }

        ~OCGeomAPI_ProjectPointOnSurf()
        {
            Dispose(false);
        }

        public unsafe OCGeomAPI_ProjectPointOnSurf(OCgp_Pnt P, OCGeom_Surface Surface, OCExtrema_ExtAlgo Algo)
        {
            GeomAPI_ProjectPointOnSurf* obj = (GeomAPI_ProjectPointOnSurf*) Module1.bzye((ulong) sizeof(GeomAPI_ProjectPointOnSurf));
            // Algo travels as its integer value, so the members of OCExtrema_ExtAlgo must keep
            // numbers that match the native enumeration.
            Module1.GeomAPI_ProjectPointOnSurf__ctor(obj, P.GetHandle(), Surface.GetHandle(), (int) Algo);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCGeomAPI_ProjectPointOnSurf(OCgp_Pnt P, OCGeom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup, double Tolerance, OCExtrema_ExtAlgo Algo)
        {
            GeomAPI_ProjectPointOnSurf* obj = (GeomAPI_ProjectPointOnSurf*) Module1.bzye((ulong) sizeof(GeomAPI_ProjectPointOnSurf));
            // The four bounds go in the order Umin, Usup, Vmin, Vsup, followed by Tolerance and
            // then the algorithm value.
            Module1.GeomAPI_ProjectPointOnSurf__ctor(obj, P.GetHandle(), Surface.GetHandle(), Umin, Usup, Vmin, Vsup, Tolerance, (int) Algo);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool IsDone()
        {
            return Module1.GeomAPI_ProjectPointOnSurf__IsDone(NativeHandle);
        }

        public unsafe int NbPoints()
        {
            return Module1.GeomAPI_ProjectPointOnSurf__NbPoints(NativeHandle);
        }

        public unsafe OCgp_Pnt NearestPoint()
        {
            void* result = Module1.bzye((ulong) sizeof(gp_Pnt));
            Module1.GeomAPI_ProjectPointOnSurf__NearestPoint(NativeHandle, result);
            return new OCgp_Pnt(result, true);
        }

        public unsafe double LowerDistance()
        {
            return Module1.GeomAPI_ProjectPointOnSurf__LowerDistance(NativeHandle);
        }

        public unsafe void LowerDistanceParameters(ref double U, ref double V)
        {
            // U and V are written by the native call; their incoming values are never read on this
            // side.
            Module1.GeomAPI_ProjectPointOnSurf__LowerDistanceParameters(NativeHandle, ref U, ref V);
        }

        public unsafe void Parameters(int Index, ref double U, ref double V)
        {
            // Index is forwarded unchanged, with no range check in the wrapper.
            Module1.GeomAPI_ProjectPointOnSurf__Parameters(NativeHandle, Index, ref U, ref V);
        }

        public unsafe OCgp_Pnt Point(int Index)
        {
            // As in NearestPoint, each call yields a new owned point buffer.
            void* result = Module1.bzye((ulong) sizeof(gp_Pnt));
            Module1.GeomAPI_ProjectPointOnSurf__Point(NativeHandle, Index, result);
            return new OCgp_Pnt(result, true);
        }
    }
}
