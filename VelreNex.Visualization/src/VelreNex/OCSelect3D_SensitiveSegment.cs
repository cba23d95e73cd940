/*
 * Wraps a native handle for a segment-shaped sensitive entity with four operations: Set takes an
 * int, StartPoint and EndPoint take points, and ComputeDepth returns a double for a line. Each one
 * first passes the handle through Module1.soo and then calls its own native function with the
 * converted argument. The OCDummy constructor leaves NativeHandle null, so every operation needs
 * the handle to be assigned elsewhere first.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCSelect3D_SensitiveSegment : OCSelect3D_SensitiveEntity
    {
    
    public unsafe OCSelect3D_SensitiveSegment(OCDummy dummy)
		: base (dummy)
	{
        bool disposeValue = false;
        // The finally block disposes the base only when the try is cut short, that is, when the
        // null assignment throws before disposeValue becomes true.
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

            /// <summary>
            /// MaxRect is passed unchanged to Module1.soq after the handle goes through
            /// Module1.soo, and no range check happens in this code.
            /// </summary>
            public unsafe void Set(int MaxRect)
            {
                Handle_Select3D_SensitiveSegment * arg_Handle_Select3D_SensitiveSegment = (Handle_Select3D_SensitiveSegment *)this.NativeHandle;
                int arg_int = (int)MaxRect;
                Module1.soq(Module1.soo(arg_Handle_Select3D_SensitiveSegment), arg_int) /*End of method Set */;
            }

            /// <summary>
            /// Only start's native pointer is passed on, so a null start throws
            /// NullReferenceException before Module1.sor is reached.
            /// </summary>
            public unsafe void StartPoint(OCgp_Pnt start)
            {
                Handle_Select3D_SensitiveSegment * arg_Handle_Select3D_SensitiveSegment = (Handle_Select3D_SensitiveSegment *)this.NativeHandle;
                gp_Pnt * arg_gp_Pnt = (gp_Pnt *)start.NativeHandle;
                Module1.sor(Module1.soo(arg_Handle_Select3D_SensitiveSegment), arg_gp_Pnt) /*End of method StartPoint */;
            }

            /// <summary>
            /// This mirrors StartPoint but calls Module1.sos. A null end fails the same way, when
            /// its NativeHandle is read.
            /// </summary>
            public unsafe void EndPoint(OCgp_Pnt end)
            {
                Handle_Select3D_SensitiveSegment * arg_Handle_Select3D_SensitiveSegment = (Handle_Select3D_SensitiveSegment *)this.NativeHandle;
                gp_Pnt * arg_gp_Pnt = (gp_Pnt *)end.NativeHandle;
                Module1.sos(Module1.soo(arg_Handle_Select3D_SensitiveSegment), arg_gp_Pnt) /*End of method EndPoint */;
            }

            /// <summary>
            /// The line's native pointer and the handle converted by Module1.soo go to
            /// Module1.aaoj. Its double result passes through double-to-double casts, so it comes
            /// back unchanged; a null EyeLine throws before the native call.
            /// </summary>
            public unsafe double ComputeDepth(OCgp_Lin EyeLine)
            {
                double cs_result;
                Handle_Select3D_SensitiveSegment * arg_Handle_Select3D_SensitiveSegment = (Handle_Select3D_SensitiveSegment *)this.NativeHandle;
                gp_Lin * arg_gp_Lin = (gp_Lin *)EyeLine.NativeHandle;
                double ReturnValue = Module1.aaoj(Module1.soo(arg_Handle_Select3D_SensitiveSegment), arg_gp_Lin);
                cs_result = (double)ReturnValue;
                return (double)cs_result;
            }
#endregion

        /// <summary>
        /// Dereference the <see cref="T:NativeHandle" /> and cast it to a <see cref="T:Handle_Select3D_SensitiveSegment *" />.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Select3D_SensitiveSegment * GetHandle()
        {
            Handle_Select3D_SensitiveSegment * ptrToClass = (Handle_Select3D_SensitiveSegment *)this.NativeHandle;
            return ptrToClass;
        }

    }

}
