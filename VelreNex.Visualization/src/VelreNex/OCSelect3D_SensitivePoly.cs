/*
 * Wraps a native handle for a polygon-style sensitive entity and offers Points3D and Points2D.
 * Each passes this object's handle through Module1.snw and then hands the result, together with
 * the array's native pointer, to a separate native function. The OCDummy constructor leaves
 * NativeHandle null until it is assigned elsewhere.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCSelect3D_SensitivePoly : OCSelect3D_SensitiveEntity
    {
    
    public unsafe OCSelect3D_SensitivePoly(OCDummy dummy)
		: base (dummy)
	{
        bool disposeValue = false;
        // If the null assignment throws, disposeValue stays false and finally disposes the base.
        try
        {
            this.NativeHandle = null;
            disposeValue = true;
        }
        finally
        {
            if ((!disposeValue))
                base.Dispose(true);
        }
	}
	
#region Functions.

            public unsafe void Points3D(OCTColgp_HArray1OfPnt theHArrayOfPnt)
            {
                // The assert only runs in debug builds. In release builds a null array reaches the
                // NativeHandle read below, which throws NullReferenceException.
                byte isValid = (byte)((object)theHArrayOfPnt == null ? 0 : 1);
                System.Diagnostics.Debug.Assert(isValid != 0);
                // The array's handle is read through an OCStandard_Transient cast, and that
                // pointer goes to Module1.soc.
                Handle_TColgp_HArray1OfPnt * arg_Handle_TColgp_HArray1OfPnt = (Handle_TColgp_HArray1OfPnt *)((OCStandard_Transient)theHArrayOfPnt).NativeHandle;
                Handle_Select3D_SensitivePoly * arg_Handle_Select3D_SensitivePoly = (Handle_Select3D_SensitivePoly *)this.NativeHandle;
                Module1.soc(Module1.snw(arg_Handle_Select3D_SensitivePoly), arg_Handle_TColgp_HArray1OfPnt) /*End of method Points3D */;
            }

            public unsafe void Points2D(OCTColgp_Array1OfPnt2d aArrayOf2dPnt)
            {
                // Points2D has no null check, so a null aArrayOf2dPnt throws
                // NullReferenceException when its NativeHandle is read, before Module1.sod is
                // called.
                Handle_Select3D_SensitivePoly * arg_Handle_Select3D_SensitivePoly = (Handle_Select3D_SensitivePoly *)this.NativeHandle;
                TColgp_Array1OfPnt2d * arg_TColgp_Array1OfPnt2d = (TColgp_Array1OfPnt2d *)aArrayOf2dPnt.NativeHandle;
                Module1.sod(Module1.snw(arg_Handle_Select3D_SensitivePoly), arg_TColgp_Array1OfPnt2d) /*End of method Points2D */;
            }
#endregion

        /// <summary>
        /// Dereference the <see cref="T:NativeHandle" /> and cast it to a <see cref="T:Handle_Select3D_SensitivePoly *" />.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Select3D_SensitivePoly * GetHandle()
        {
            Handle_Select3D_SensitivePoly * ptrToClass = (Handle_Select3D_SensitivePoly *)this.NativeHandle;
            return ptrToClass;
        }

    }

}
