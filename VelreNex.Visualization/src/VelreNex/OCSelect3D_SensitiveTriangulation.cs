/*
 * Wraps a native Select3D_SensitiveTriangulation through its handle. Each method reaches the
 * object by passing GetHandle() through the operator-arrow export, and it converts managed
 * wrappers to native pointers by reading their NativeHandle. Results come back as a raw double, as
 * a bool converted by OCConverter, or as a new OCTopLoc_Location built around the returned
 * pointer.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCSelect3D_SensitiveTriangulation : OCSelect3D_SensitiveEntity
    {
        #region . constructors and destructors .

        /// <summary>
        /// Passes the dummy to the base and leaves NativeHandle null. Dispose(true) runs only if
        /// the try block throws before the flag is set.
        /// </summary>
        public unsafe OCSelect3D_SensitiveTriangulation(OCDummy dummy)
            : base(dummy)
        {
            var handleSetSuccessfully = false;
            try
            {
                // Code for setting 'NativeHandle' should be here in descendant(s)
                NativeHandle = null;
                handleSetSuccessfully = true;
            }
            finally
            {
                if (!handleSetSuccessfully) Dispose(true);
            }
        }

        #endregion

        #region . methods .

        public unsafe double ComputeDepth(OCgp_Lin thePickLine, int theTriangle)
        {
            double __retVal; // return value of Select3D_SensitiveTriangulation::ComputeDepth(gp_Lin&,Standard_Integer)
            // The managed code does not check thePickLine for null. A null argument throws
            // NullReferenceException here, before the native call is made.
            var _thePickLine = (gp_Lin*)thePickLine.NativeHandle;
            // The triangle index is passed unchanged. No bounds check is done on the managed side.
            var _theTriangle = theTriangle;
            var _ret = thisLib.Select3D_SensitiveTriangulation__ComputeDepth_gp_Lin_Standard_Integer(thisLib.Handle_Select3D_SensitiveTriangulation__operatorarrow(GetHandle()), _thePickLine, _theTriangle);
            var __res = _ret;
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasInitLocation()
        {
            // The native result is converted with OCConverter.StandardBooleanToBoolean, as in the
            // other boolean queries.
            bool __retVal; // return value of Select3D_SensitiveTriangulation::HasInitLocation()modifier const
            var _ret = thisLib.Select3D_SensitiveTriangulation__HasInitLocation(thisLib.Handle_Select3D_SensitiveTriangulation__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        public unsafe OCTopLoc_Location GetInitLocation()
        {
            OCTopLoc_Location __retVal = null; // return value of Select3D_SensitiveTriangulation::GetInitLocation()const
            var _ret = thisLib.Select3D_SensitiveTriangulation__GetInitLocation(thisLib.Handle_Select3D_SensitiveTriangulation__operatorarrow(GetHandle()));
            // Wraps the returned pointer in a new OCTopLoc_Location and passes false as the second
            // argument. This is the same shape that the (handle, isOwner) constructors in this
            // library use for non-owning results.
            __retVal = new OCTopLoc_Location((void*) _ret, false);
            var __res = __retVal;
            return __res;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DetectedTriangle2d(OCgp_Pnt2d P1, OCgp_Pnt2d P2, OCgp_Pnt2d P3)
        {
            // The native signature takes the three points by non-const reference, so the callee is
            // allowed to modify the point objects passed in.
            bool __retVal; // return value of Select3D_SensitiveTriangulation::DetectedTriangle2d(gp_Pnt2d&,gp_Pnt2d&,gp_Pnt2d&)const
            // Each point must be non-null. Its NativeHandle is cast to gp_Pnt2d* without any
            // check.
            var _P1 = (gp_Pnt2d*) P1.NativeHandle;
            var _P2 = (gp_Pnt2d*) P2.NativeHandle;
            var _P3 = (gp_Pnt2d*) P3.NativeHandle;
            var _ret = thisLib.Select3D_SensitiveTriangulation__DetectedTriangle2d(thisLib.Handle_Select3D_SensitiveTriangulation__operatorarrow(GetHandle()), _P1, _P2, _P3);
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Select3D_SensitiveTriangulation* GetHandle()
        {
            // Unchecked cast of NativeHandle to the triangulation handle type.
            return (Handle_Select3D_SensitiveTriangulation*) NativeHandle;
        }

        #endregion
    }
}
