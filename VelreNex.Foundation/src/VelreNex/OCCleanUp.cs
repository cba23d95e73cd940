using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCBSplCLib
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array2OfPnt
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array2OfReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCBSplSLib
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array1OfReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTCollection_BaseSequence
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array1OfInteger
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array1OfPnt
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array1OfPnt2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Vec
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Vec2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_Matrix
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCMessage_ListIteratorOfListOfMsg
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCMessage_ListOfMsg
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCMessage_MsgFile
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCMessage_ProgressScale
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCMessage_ProgressSentry
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCBVH_Properties
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCBnd_B3d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCBnd_B3f
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCBnd_BoundSortBox
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCBnd_BoundSortBox2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCCSLib
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCCSLib_Class2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCConvert_CompBezierCurves2dToBSplineCurve2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCConvert_CompBezierCurvesToBSplineCurve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCConvert_CompPolynomialToPoles
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCConvert_ConicToBSplineCurve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCConvert_ElementarySurfaceToBSplineSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCConvert_GridPolynomialToPoles
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCDico_IteratorOfDictionaryOfInteger
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCDico_IteratorOfDictionaryOfTransient
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCElCLib
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCElSLib
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCMessage
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCMessage_Msg
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCPLib
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCPLib_DoubleJacobiPolynomial
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCPlugin
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCPoly
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCPoly_Array1OfTriangle
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCPoly_CoherentLink
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCPoly_CoherentTriangle
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCPoly_Connect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCPoly_Triangle
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCPrecision
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCQuantity_Array1OfCoefficient
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCQuantity_Array1OfColor
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCQuantity_Array2OfColor
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCQuantity_Color
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCQuantity_Convert
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCQuantity_Date
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCQuantity_Period
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCResource_LexicalCompare
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCResource_QuickSortOfArray1
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCResource_Unicode
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSortTools_HeapSortOfInteger
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSortTools_HeapSortOfReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSortTools_QuickSortOfInteger
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSortTools_QuickSortOfReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSortTools_ShellSortOfInteger
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSortTools_ShellSortOfReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSortTools_StraightInsertionSortOfInteger
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSortTools_StraightInsertionSortOfReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStandard
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStandard_AncestorIterator
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStandard_CLocaleSentry
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStandard_ErrorHandlerCallback
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStandard_GUID
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStandard_MMgrRoot
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStandard_Persistent
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStandard_Storable
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStorage
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStorage_BaseDriver
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStorage_PArray
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStorage_stCONSTclCOM
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array1OfAsciiString
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array1OfBoolean
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array1OfByte
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array1OfCharacter
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array1OfExtendedString
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array1OfListOfInteger
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array1OfTransient
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array2OfBoolean
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array2OfCharacter
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array2OfInteger
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_Array2OfTransient
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_ListIteratorOfListOfAsciiString
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_ListIteratorOfListOfInteger
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_ListIteratorOfListOfReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_ListIteratorOfListOfTransient
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_ListOfAsciiString
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_ListOfInteger
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_ListOfReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_ListOfTransient
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_MapIntegerHasher
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_MapRealHasher
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColStd_MapTransientHasher
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array2OfCirc2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array2OfDir
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array2OfDir2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array2OfLin2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array2OfPnt2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array2OfVec
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array2OfVec2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array2OfXY
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array2OfXYZ
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTCollection
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTCollection_AsciiString
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTCollection_BasicMap
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTCollection_BasicMapIterator
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTCollection_ExtendedString
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTCollection_PrivCompareOfInteger
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTCollection_PrivCompareOfReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTShort_Array1OfShortReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTShort_Array2OfShortReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopLoc_ItemLocation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopLoc_Location
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopLoc_MapLocationHasher
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTopLoc_SListOfItemLocation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCUnits
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCUnitsAPI
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCUnits_Explorer
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCUnits_Measurement
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCUnits_Sentence
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Ax1
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Ax2
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Ax22d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Ax3
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Circ
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Circ2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Cone
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Cylinder
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Dir
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Dir2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Elips
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Elips2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_GTrsf
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_GTrsf2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Hypr
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Hypr2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Lin
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Lin2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Mat
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Mat2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Parab
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Parab2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Pln
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Quaternion
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_QuaternionNLerp
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_QuaternionSLerp
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Sphere
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_Torus
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCgp_XYZ
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_Array1OfValueAndWeight
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_BFGS
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_BissecNewton
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_BracketMinimum
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_BracketedRoot
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_BrentMinimum
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_BullardGenerator
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_CompareOfValueAndWeight
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_ComputeGaussPointsAndWeights
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_ComputeKronrodPointsAndWeights
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_Crout
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_DirectPolynomialRoots
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_DoubleTab
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_EigenValuesSearcher
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_FRPR
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_Function
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_FunctionAllRoots
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_FunctionRoot
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_FunctionRoots
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_FunctionSample
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_FunctionSet
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_FunctionSetRoot
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_Gauss
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_GaussLeastSquare
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_GaussMultipleIntegration
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_GaussSetIntegration
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_GaussSingleIntegration
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_GlobOptMin
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_Householder
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_IntegerRandom
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_IntegerVector
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_Jacobi
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_KronrodSingleIntegration
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_MultipleVarFunction
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_NewtonFunctionRoot
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_NewtonFunctionSetRoot
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_NewtonMinimum
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_RealRandom
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_ValueAndWeight
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_Vector
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array1OfDir
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array1OfDir2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array1OfLin2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array1OfVec
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array1OfVec2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array1OfXY
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array1OfXYZ
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCTColgp_Array1OfCirc2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStorage_ArrayOfSchema
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStorage_ArrayOfCallBack
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_Powell
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_PSOParticlesPool
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_PSO
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_QuickSortOfValueAndWeight
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_SVD
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_TrigonometricFunctionRoots
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCmath_Uzawa
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }
    }
}
