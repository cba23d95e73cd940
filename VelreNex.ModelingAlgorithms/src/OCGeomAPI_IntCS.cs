/*
 * Wraps a native GeomAPI_IntCS object for curve and surface intersection. It is either built empty
 * and given its inputs later through Perform, or built directly from a curve and a surface. Both
 * paths allocate native memory sized to the type and take ownership. IsDone, NbPoints, Point and
 * Parameters then read results through the same NativeHandle. Cleanup releases only an owned,
 * non-null handle and then nulls it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCGeomAPI_IntCS : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Controls whether cleanup releases NativeHandle; it stays false after the OCDummy
        /// constructor.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCGeomAPI_IntCS(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// False borrows a pointer owned elsewhere; cleanup then only clears the field.
        /// </summary>
        public unsafe OCGeomAPI_IntCS(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCGeomAPI_IntCS(OCDummy dummy)
        {
            // With no native object and no ownership, Dispose releases nothing.
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomAPI_IntCS* GetHandle()
        {
            return (GeomAPI_IntCS*) NativeHandle;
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
            // Cleanup is done, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }

        ~OCGeomAPI_IntCS()
        {
            Dispose(false);
        }

        public unsafe OCGeomAPI_IntCS()
        {
            // Creates the native object without inputs; Perform supplies the curve and surface
            // afterwards.
            GeomAPI_IntCS* obj = (GeomAPI_IntCS*) Module1.bzye((ulong) sizeof(GeomAPI_IntCS));
            Module1.GeomAPI_IntCS__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCGeomAPI_IntCS(OCGeom_Curve C, OCGeom_Surface S)
        {
            GeomAPI_IntCS* obj = (GeomAPI_IntCS*) Module1.bzye((ulong) sizeof(GeomAPI_IntCS));
            Module1.GeomAPI_IntCS__ctor(obj, C.GetHandle(), S.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void Perform(OCGeom_Curve C, OCGeom_Surface S)
        {
            // Runs on the existing native object, so one wrapper can be reused for several curve
            // and surface pairs.
            Module1.GeomAPI_IntCS__Perform(NativeHandle, C.GetHandle(), S.GetHandle());
        }

        public unsafe bool IsDone()
        {
            return Module1.GeomAPI_IntCS__IsDone(NativeHandle);
        }

        public unsafe int NbPoints()
        {
            return Module1.GeomAPI_IntCS__NbPoints(NativeHandle);
        }

        public unsafe OCgp_Pnt Point(int Index)
        {
            // Each call allocates a fresh gp_Pnt-sized block that the returned OCgp_Pnt owns, so
            // every returned point needs its own disposal.
            void* result = Module1.bzye((ulong) sizeof(gp_Pnt));
            Module1.GeomAPI_IntCS__Point(NativeHandle, Index, result);
            return new OCgp_Pnt(result, true);
        }

        public unsafe void Parameters(int Index, ref double U, ref double V, ref double W)
        {
            // U, V and W are filled by reference by the native call for the point selected by
            // Index.
            Module1.GeomAPI_IntCS__Parameters(NativeHandle, Index, ref U, ref V, ref W);
        }
    }
}
