using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCAppCont_FitFunction
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppCont_FitFunction2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppCont_Function2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppCont_FunctionTool
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppCont_FunctionTool2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppCont_LeastSquare
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_Array1OfMultiPointConstraint
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_BSplineCompute
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_Compute
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_MultiLine
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_MyBSplGradientOfBSplineCompute
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_MyGradientOfCompute
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_MyGradientbisOfBSplineCompute
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_MyLineTool
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_ParLeastSquareOfMyGradientOfCompute
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_ParLeastSquareOfTheGradient
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_ResConstraintOfMyGradientOfCompute
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_ResConstraintOfMyGradientbisOfBSplineCompute
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppDef_ResConstraintOfTheGradient
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAppParCurves_MultiPoint
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCApprox_MyLeastSquareOfFitAndDivide
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCApprox_MyLeastSquareOfFitAndDivide2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCExtrema_ELCC
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCExtrema_ELCC2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopAbs
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopExp
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopExp_Explorer
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopTools_ListIteratorOfListOfShape
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopTools_LocationSet
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopTools_OrientedShapeMapHasher
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopTools_ShapeMapHasher
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopoDS
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopTools_Array1OfListOfShape
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopTools_Array1OfShape
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopTools_Array2OfShape
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopTools
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            NativeHandle = null;
        }
    }
}
