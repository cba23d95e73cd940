/*
 * Adapts a native AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute pointer to the
 * OCmath_MultipleVarFunctionWithGradient hierarchy. The constructors go through the base's OCDummy
 * constructor and then set the inherited NativeHandle and _isOwner themselves. A constructed flag
 * with try/finally makes sure base.Dispose(true) runs if the body fails. GetHandle returns the
 * stored pointer typed as the native function object.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCAppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute : OCmath_MultipleVarFunctionWithGradient
    {
        /// <summary>
        /// Hands the base a null OCDummy instead of the pointer. The inherited fields are set here
        /// only after the base constructor returns.
        /// </summary>
        public unsafe OCAppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute(void* handle) : base((OCDummy)null)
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
                // This branch is taken only when the try throws before constructed becomes true.
                // base.Dispose(true) then cleans up the half-built object, and the exception
                // continues outward.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }


        public unsafe OCAppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute(void* handle, [MarshalAs(UnmanagedType.U1)]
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
        /// The dummy goes to the base unchanged, and NativeHandle is then cleared to null.
        /// </summary>
        public unsafe OCAppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute(OCDummy dummy) : base(dummy)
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
        /// Casts the pointer with no check, so it is null for wrappers built from an OCDummy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute* GetHandle()
        {
            return (global::AppDef_BSpParFunctionOfMyBSplGradientOfBSplineCompute*)NativeHandle;
        }
    }
}
