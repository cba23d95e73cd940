/*
 * Wraps a native handle and offers Set, which sends a view transform, a perspective flag and a
 * focus value to native code in a single call. The OCDummy constructor leaves NativeHandle null,
 * so Set needs the handle to be assigned elsewhere first.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    public class OCSelect3D_Projector : OCStandard_Transient
    {
    
    public unsafe OCSelect3D_Projector(OCDummy dummy)
		: base (dummy)
	{
        bool disposeValue = false;
        // The base is disposed in finally only when the null assignment throws before disposeValue
        // is set.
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

            public unsafe void Set(OCgp_Trsf theViewTrsf, [MarshalAs(UnmanagedType.U1)] bool theIsPersp, double theFocus)
            {
                // All three arguments are converted before the one native call, and the handle
                // passes through Module1.stz before Module1.aapq receives it.
                Handle_Select3D_Projector * arg_Handle_Select3D_Projector = (Handle_Select3D_Projector *)this.NativeHandle;
                // theViewTrsf must not be null, because reading NativeHandle on a null reference
                // throws NullReferenceException before any native code runs.
                gp_Trsf * arg_gp_Trsf = (gp_Trsf *)theViewTrsf.NativeHandle;
                double arg_double = (double)theFocus;
                // The flag arrives as one byte under the U1 marshalling attribute, is mapped by
                // OCConverter.BooleanToStandardBoolean, and is then cast to uint for Module1.aapq.
                uint arg_uint = (uint)OCConverter.BooleanToStandardBoolean(theIsPersp);
                Module1.aapq(Module1.stz(arg_Handle_Select3D_Projector), arg_gp_Trsf, arg_uint, arg_double) /*End of method Set */;
            }
#endregion

        /// <summary>
        /// Dereference the <see cref="T:NativeHandle" /> and cast it to a <see cref="T:Handle_Select3D_Projector *" />.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Select3D_Projector * GetHandle()
        {
            Handle_Select3D_Projector * ptrToClass = (Handle_Select3D_Projector *)this.NativeHandle;
            return ptrToClass;
        }

    }

}
