/*
 * Adapts a native AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute pointer to the
 * OCmath_BFGS wrapper hierarchy. Each constructor first runs the base constructor that takes an
 * OCDummy, then writes the inherited NativeHandle and _isOwner fields. If the body throws before
 * it finishes, base.Dispose(true) runs on the partly built object. GetHandle reads the same
 * inherited field and returns it as the derived native type.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCAppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute : OCmath_BFGS
    {
        public unsafe OCAppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute(void* handle) : base((OCDummy)null)
        {
            // constructed stays false only if an exception leaves the try early. In that case the
            // finally calls base.Dispose(true) before the exception propagates.
            bool constructed = false;
            try
            {
                this.NativeHandle = handle;
                _isOwner = true;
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


        public unsafe OCAppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute(void* handle, [MarshalAs(UnmanagedType.U1)]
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
        /// Passes the dummy straight to the base, then forces NativeHandle to null, giving a
        /// wrapper with no native object.
        /// </summary>
        public unsafe OCAppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute(OCDummy dummy) : base(dummy)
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
        /// Casts the inherited pointer with no null check, and returns null for instances built
        /// with the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute* GetHandle()
        {
            return (global::AppDef_BSpGradient_BFGSOfMyBSplGradientOfBSplineCompute*)NativeHandle;
        }
    }
}
