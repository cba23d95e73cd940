/*
 * Exposes a native AIS_Drawer to managed code through the pointer kept in NativeHandle. Every
 * method except GetHandle casts that pointer with GetHandle, passes it through
 * Handle_AIS_Drawer__operatorarrow to reach the drawer object, and then calls one thisLib export.
 * The four Set methods send no value and return nothing. The four Previous methods return the
 * native double unchanged. Every other query converts a native Standard_Boolean with
 * OCConverter.StandardBooleanToBoolean. The only constructor shown leaves NativeHandle null, so
 * NativeHandle must be set to a valid handle before any method is called.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCAIS_Drawer : OCPrs3d_Drawer
    {
        #region . constructors and destructors .

        /// <summary>
        /// Passes the dummy to the base constructor and then clears NativeHandle. The flag and the
        /// finally block make sure Dispose(true) runs if anything in the try block throws.
        /// </summary>
        public unsafe OCAIS_Drawer(OCDummy dummy)
            : base(dummy)
        {
            // This flag becomes true only as the last step of the try block, which lets the
            // finally clause tell normal completion apart from an exception.
            var handleSetSuccessfully = false;
            try
            {
                // Code for setting 'NativeHandle' should be here in descendant(s)
                NativeHandle = null;
                handleSetSuccessfully = true;
            }
            finally
            {
                // The finally clause runs on every exit path. After an exception the flag is still
                // false, so Dispose(true) runs and the exception continues to the caller.
                if (!handleSetSuccessfully) Dispose(true);
            }
        }

        #endregion

        #region . methods .

        /// <summary>
        /// Only the drawer pointer crosses the boundary and no value is passed, so the native
        /// function alone decides what gets set.
        /// </summary>
        public unsafe void SetDeviationCoefficient()
        {
            thisLib.AIS_Drawer__SetDeviationCoefficient(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
        }

        /// <summary>
        /// This is the HLR counterpart of SetDeviationCoefficient. It has the same no-argument
        /// shape and differs only in the export it calls.
        /// </summary>
        public unsafe void SetHLRDeviationCoefficient()
        {
            thisLib.AIS_Drawer__SetHLRDeviationCoefficient(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
        }

        /// <summary>
        /// Takes no angle argument and sends only the drawer pointer to the native setter.
        /// </summary>
        public unsafe void SetDeviationAngle()
        {
            thisLib.AIS_Drawer__SetDeviationAngle(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
        }

        /// <summary>
        /// This is the HLR counterpart of SetDeviationAngle and also forwards without any value.
        /// </summary>
        public unsafe void SetHLRAngle()
        {
            thisLib.AIS_Drawer__SetHLRAngle(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
        }

        /// <summary>
        /// Returns the native double as it is. The locals below only copy it, so this code adds no
        /// rounding, conversion or range check.
        /// </summary>
        public unsafe double PreviousDeviationCoefficient()
        {
            double __retVal; // return value of AIS_Drawer::PreviousDeviationCoefficient()const
            // The operator-arrow export turns the handle into the drawer object. The value is read
            // only after that step.
            var _ret = thisLib.AIS_Drawer__PreviousDeviationCoefficient(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = _ret;
            __retVal = __res;
            return __retVal;
        }

        /// <summary>
        /// Same pass-through as PreviousDeviationCoefficient, but it reads the HLR coefficient
        /// export.
        /// </summary>
        public unsafe double PreviousHLRDeviationCoefficient()
        {
            double __retVal; // return value of AIS_Drawer::PreviousHLRDeviationCoefficient()const
            var _ret = thisLib.AIS_Drawer__PreviousHLRDeviationCoefficient(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = _ret;
            __retVal = __res;
            return __retVal;
        }

        /// <summary>
        /// Same pass-through pattern, using the deviation-angle export.
        /// </summary>
        public unsafe double PreviousDeviationAngle()
        {
            double __retVal; // return value of AIS_Drawer::PreviousDeviationAngle()const
            var _ret = thisLib.AIS_Drawer__PreviousDeviationAngle(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = _ret;
            __retVal = __res;
            return __retVal;
        }

        /// <summary>
        /// Same pass-through pattern, using the HLR deviation-angle export.
        /// </summary>
        public unsafe double PreviousHLRDeviationAngle()
        {
            double __retVal; // return value of AIS_Drawer::PreviousHLRDeviationAngle()const
            var _ret = thisLib.AIS_Drawer__PreviousHLRDeviationAngle(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = _ret;
            __retVal = __res;
            return __retVal;
        }

        /// <summary>
        /// MarshalAs U1 marshals the bool as a single byte when this method is reached through
        /// interop. Managed callers see an ordinary bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOwnDeviationCoefficient()
        {
            bool __retVal; // return value of AIS_Drawer::IsOwnDeviationCoefficient()const
            var _ret = thisLib.AIS_Drawer__IsOwnDeviationCoefficient(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            // The native result goes through OCConverter.StandardBooleanToBoolean. Every boolean
            // query in this class uses the same conversion, so they all follow one rule.
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOwnHLRDeviationCoefficient()
        {
            bool __retVal; // return value of AIS_Drawer::IsOwnHLRDeviationCoefficient()const
            var _ret = thisLib.AIS_Drawer__IsOwnHLRDeviationCoefficient(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOwnDeviationAngle()
        {
            bool __retVal; // return value of AIS_Drawer::IsOwnDeviationAngle()const
            var _ret = thisLib.AIS_Drawer__IsOwnDeviationAngle(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOwnHLRDeviationAngle()
        {
            bool __retVal; // return value of AIS_Drawer::IsOwnHLRDeviationAngle()const
            var _ret = thisLib.AIS_Drawer__IsOwnHLRDeviationAngle(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasUIsoAspect()
        {
            bool __retVal; // return value of AIS_Drawer::HasUIsoAspect()const
            var _ret = thisLib.AIS_Drawer__HasUIsoAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasVIsoAspect()
        {
            bool __retVal; // return value of AIS_Drawer::HasVIsoAspect()const
            var _ret = thisLib.AIS_Drawer__HasVIsoAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasFreeBoundaryAspect()
        {
            bool __retVal; // return value of AIS_Drawer::HasFreeBoundaryAspect()const
            var _ret = thisLib.AIS_Drawer__HasFreeBoundaryAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasLineAspect()
        {
            bool __retVal; // return value of AIS_Drawer::HasLineAspect()const
            var _ret = thisLib.AIS_Drawer__HasLineAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasWireAspect()
        {
            bool __retVal; // return value of AIS_Drawer::HasWireAspect()const
            var _ret = thisLib.AIS_Drawer__HasWireAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasUnFreeBoundaryAspect()
        {
            bool __retVal; // return value of AIS_Drawer::HasUnFreeBoundaryAspect()const
            var _ret = thisLib.AIS_Drawer__HasUnFreeBoundaryAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasTextAspect()
        {
            bool __retVal; // return value of AIS_Drawer::HasTextAspect()const
            var _ret = thisLib.AIS_Drawer__HasTextAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasPointAspect()
        {
            bool __retVal; // return value of AIS_Drawer::HasPointAspect()const
            var _ret = thisLib.AIS_Drawer__HasPointAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOwnVertexDrawMode()
        {
            bool __retVal; // return value of AIS_Drawer::IsOwnVertexDrawMode()const
            var _ret = thisLib.AIS_Drawer__IsOwnVertexDrawMode(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasShadingAspect()
        {
            bool __retVal; // return value of AIS_Drawer::HasShadingAspect()const
            var _ret = thisLib.AIS_Drawer__HasShadingAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasPlaneAspect()
        {
            bool __retVal; // return value of AIS_Drawer::HasPlaneAspect()const
            var _ret = thisLib.AIS_Drawer__HasPlaneAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOwnFaceBoundaryDraw()
        {
            bool __retVal; // return value of AIS_Drawer::IsOwnFaceBoundaryDraw()const
            var _ret = thisLib.AIS_Drawer__IsOwnFaceBoundaryDraw(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOwnFaceBoundaryAspect()
        {
            bool __retVal; // return value of AIS_Drawer::IsOwnFaceBoundaryAspect()const
            var _ret = thisLib.AIS_Drawer__IsOwnFaceBoundaryAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasDatumAspect()
        {
            bool __retVal; // return value of AIS_Drawer::HasDatumAspect()const
            var _ret = thisLib.AIS_Drawer__HasDatumAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasDimensionAspect()
        {
            bool __retVal; // return value of AIS_Drawer::HasDimensionAspect()const
            var _ret = thisLib.AIS_Drawer__HasDimensionAspect(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasLink()
        {
            bool __retVal; // return value of AIS_Drawer::HasLink()const
            var _ret = thisLib.AIS_Drawer__HasLink(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WasLastLocal()
        {
            bool __retVal; // return value of AIS_Drawer::WasLastLocal()const
            var _ret = thisLib.AIS_Drawer__WasLastLocal(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasLocalAttributes()
        {
            bool __retVal; // return value of AIS_Drawer::HasLocalAttributes()const
            var _ret = thisLib.AIS_Drawer__HasLocalAttributes(thisLib.Handle_AIS_Drawer__operatorarrow(GetHandle()));
            var __res = OCConverter.StandardBooleanToBoolean(_ret);
            __retVal = __res;
            return __retVal;
        }

        /// <summary>
        /// EditorBrowsable Never hides this method from editor completion, but it stays public and
        /// callable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_AIS_Drawer* GetHandle()
        {
            // The cast is unchecked. A null or mismatched NativeHandle goes unchanged to every
            // caller that dereferences it through the operator-arrow export.
            return (Handle_AIS_Drawer*) NativeHandle;
        }

        #endregion
    }
}
