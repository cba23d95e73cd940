/*
 * Wraps a native 2D intersector built from two 2D curve adaptors and two tolerances. It is then
 * queried for IsDone, NbPoints and each intersection point. Points come back as non-owning
 * wrappers. The intersector's own block is freed through __OCCleanUp__ from Dispose() or the
 * finalizer, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCGeom2dInt_GInter : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// When false, disposal clears NativeHandle but leaves the native intersector allocated.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCGeom2dInt_GInter(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGeom2dInt_GInter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCGeom2dInt_GInter(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        public unsafe OCGeom2dInt_GInter(OCGeom2dAdaptor_Curve C1, OCGeom2dAdaptor_Curve C2, double TolConf, double Tol)
        {
            Geom2dInt_GInter* obj = (Geom2dInt_GInter*) Module1.agch((ulong) sizeof(Geom2dInt_GInter));
            // C1 and C2 must be non-null, since their GetHandle calls throw before the native
            // constructor runs. TolConf and Tol pass through unchanged.
            Module1.Geom2dInt_GInter__ctor(obj, C1.GetHandle(), C2.GetHandle(), TolConf, Tol);
            NativeHandle = obj;
            _isOwner = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Geom2dInt_GInter* GetHandle()
        {
            return (Geom2dInt_GInter*) NativeHandle;
        }

        /// <summary>
        /// NbPoints and Point do not consult this, so callers check it themselves.
        /// </summary>
        public unsafe bool IsDone()
        {
            return Module1.Geom2dInt_GInter__IsDone(GetHandle());
        }

        public unsafe int NbPoints()
        {
            return Module1.Geom2dInt_GInter__NbPoints(GetHandle());
        }

        /// <summary>
        /// The point belongs to the intersector and lives as long as it.
        /// </summary>
        public unsafe OCIntRes2d_IntersectionPoint Point(int N)
        {
            // false stops the point wrapper from freeing memory it does not own, so disposing it
            // leaves the intersector intact.
            return new OCIntRes2d_IntersectionPoint(Module1.Geom2dInt_GInter__Point(GetHandle(), N), false);
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            // With the field nulled, a second Dispose or the finalizer frees nothing.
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

        ~OCGeom2dInt_GInter()
        {
            Dispose(false);
        }
    }
}
