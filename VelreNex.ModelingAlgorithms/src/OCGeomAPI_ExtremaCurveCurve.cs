/*
 * Wraps a native GeomAPI_ExtremaCurveCurve object so managed code can query extrema computed for
 * two curves, with optional parameter bounds. The two curve constructors allocate native memory
 * sized to the native type, construct it in place and take ownership. The pointer constructors
 * adopt an existing handle with chosen ownership, and the OCDummy constructor leaves it null.
 * Every query forwards NativeHandle straight to a native call, so the wrapper must not be disposed
 * yet. Disposal, explicit or from the finalizer, releases only an owned non-null handle and then
 * nulls it, so a second Dispose does nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCGeomAPI_ExtremaCurveCurve : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Decides whether cleanup releases NativeHandle; it stays false, the bool default, after
        /// the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Takes ownership of the given pointer, so disposing this wrapper releases it; a pointer
        /// already owned by another wrapper would be released twice.
        /// </summary>
        public unsafe OCGeomAPI_ExtremaCurveCurve(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// With false the wrapper only borrows the pointer, and cleanup merely clears NativeHandle.
        /// </summary>
        public unsafe OCGeomAPI_ExtremaCurveCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// NativeHandle is null and _isOwner false, so Dispose releases nothing.
        /// </summary>
        public unsafe OCGeomAPI_ExtremaCurveCurve(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomAPI_ExtremaCurveCurve* GetHandle()
        {
            return (GeomAPI_ExtremaCurveCurve*) NativeHandle;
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
            // Cleanup has already run, so finalization is skipped.
            GC.SuppressFinalize(this);
        }

        ~OCGeomAPI_ExtremaCurveCurve()
        {
            Dispose(false);
        }

        public unsafe OCGeomAPI_ExtremaCurveCurve(OCGeom_Curve C1, OCGeom_Curve C2)
        {
            // The block is sized from the native struct and constructed in place by the native
            // ctor; this wrapper owns it.
            GeomAPI_ExtremaCurveCurve* obj = (GeomAPI_ExtremaCurveCurve*) Module1.bzye((ulong) sizeof(GeomAPI_ExtremaCurveCurve));
            Module1.GeomAPI_ExtremaCurveCurve__ctor(obj, C1.GetHandle(), C2.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCGeomAPI_ExtremaCurveCurve(OCGeom_Curve C1, OCGeom_Curve C2, double U1min, double U1max, double U2min, double U2max)
        {
            GeomAPI_ExtremaCurveCurve* obj = (GeomAPI_ExtremaCurveCurve*) Module1.bzye((ulong) sizeof(GeomAPI_ExtremaCurveCurve));
            // The four bounds are passed in order to the native constructor, after the two curves.
            Module1.GeomAPI_ExtremaCurveCurve__ctor(obj, C1.GetHandle(), C2.GetHandle(), U1min, U1max, U2min, U2max);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe int NbExtrema()
        {
            return Module1.GeomAPI_ExtremaCurveCurve__NbExtrema(NativeHandle);
        }

        public unsafe void NearestPoints(OCgp_Pnt P1, OCgp_Pnt P2)
        {
            // Results are written into the native points behind P1 and P2, so callers pass
            // existing points to be overwritten.
            Module1.GeomAPI_ExtremaCurveCurve__NearestPoints(NativeHandle, P1.GetHandle(), P2.GetHandle());
        }

        public unsafe void Parameters(int Index, ref double U1, ref double U2)
        {
            // U1 and U2 are filled by reference by the native call for the extremum selected by
            // Index.
            Module1.GeomAPI_ExtremaCurveCurve__Parameters(NativeHandle, Index, ref U1, ref U2);
        }

        public unsafe void LowerDistanceParameters(ref double U1, ref double U2)
        {
            Module1.GeomAPI_ExtremaCurveCurve__LowerDistanceParameters(NativeHandle, ref U1, ref U2);
        }
    }
}
