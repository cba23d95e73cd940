/*
 * Wraps a native AppParCurves_MultiBSpCurve pointer as a subclass of OCAppParCurves_MultiCurve.
 * Each constructor builds the base from an OCDummy and then assigns the inherited NativeHandle and
 * _isOwner. If that assignment step throws, the finally runs base.Dispose(true). GetHandle hides
 * the inherited method and casts the same pointer to the B-spline native type.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCAppParCurves_MultiBSpCurve : OCAppParCurves_MultiCurve
    {
        /// <summary>
        /// Stores handle unchanged after the base is built from a null OCDummy, with ownership set
        /// to true.
        /// </summary>
        public unsafe OCAppParCurves_MultiBSpCurve(void* handle) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                this.NativeHandle = handle;
                _isOwner = true;
                constructed = true;
            }

            finally
            {
                // Runs only when an exception left the try before constructed was set, and
                // base.Dispose(true) then cleans up the partial object.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }


        public unsafe OCAppParCurves_MultiBSpCurve(void* handle, [MarshalAs(UnmanagedType.U1)]
        bool isOwner) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                this.NativeHandle = handle;
                _isOwner = isOwner;
                constructed = true;
            }

            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }


        /// <summary>
        /// Passes dummy to the base, then sets NativeHandle to null.
        /// </summary>
        public unsafe OCAppParCurves_MultiBSpCurve(OCDummy dummy) : base(dummy)
        {
            bool constructed = false;
            try
            {
                this.NativeHandle = null;
                constructed = true;
            }

            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }


        /// <summary>
        /// Because the new modifier hides rather than overrides, the pointer type returned depends
        /// on the static type of the reference used to call it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe new global::AppParCurves_MultiBSpCurve* GetHandle()
        {
            return (global::AppParCurves_MultiBSpCurve*)NativeHandle;
        }
    }
}
