/*
 * Measures the distance between two shapes with a native BRepExtrema_DistShapeShape. The
 * constructor hands both shapes and the extrema flag to the native constructor. No other method
 * here starts a computation, so NbSolution, Value and PointOnShape1 read what that construction
 * produced. Each PointOnShape1 call returns a fresh owning point that the caller must dispose.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepExtrema_DistShapeShape : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCBRepExtrema_DistShapeShape(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepExtrema_DistShapeShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepExtrema_DistShapeShape(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRepExtrema_DistShapeShape* GetHandle()
        {
            return (BRepExtrema_DistShapeShape*) NativeHandle;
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
            GC.SuppressFinalize(this);
        }

        ~OCBRepExtrema_DistShapeShape()
        {
            Dispose(false);
        }

        public unsafe OCBRepExtrema_DistShapeShape(OCTopoDS_Shape Shape1, OCTopoDS_Shape Shape2, OCExtrema_ExtFlag F)
        {
            BRepExtrema_DistShapeShape* obj = (BRepExtrema_DistShapeShape*) Module1.bzye((ulong) sizeof(BRepExtrema_DistShapeShape));
            // F crosses as its integer value, so OCExtrema_ExtFlag must share its numbering with
            // the native flag.
            Module1.BRepExtrema_DistShapeShape__ctor(obj, Shape1.GetHandle(), Shape2.GetHandle(), (int) F);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe int NbSolution()
        {
            return Module1.BRepExtrema_DistShapeShape__NbSolution(NativeHandle);
        }

        /// <summary>
        /// N is forwarded unchecked, and the native solutions are numbered from 1 to NbSolution;
        /// for example, when NbSolution returns 2, the valid values are 1 and 2.
        /// </summary>
        public unsafe OCgp_Pnt PointOnShape1(int N)
        {
            // The block returned by Module1.bzye for gp_Pnt's size receives the result, and
            // wrapping it with true makes the returned OCgp_Pnt its owner.
            void* result = Module1.bzye((ulong) sizeof(gp_Pnt));
            Module1.BRepExtrema_DistShapeShape__PointOnShape1(NativeHandle, N, result);
            return new OCgp_Pnt(result, true);
        }

        public unsafe double Value()
        {
            // Returns the native distance as a double, as computed during construction.
            return Module1.BRepExtrema_DistShapeShape__Value(NativeHandle);
        }
    }
}
