using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCAIS_ListIteratorOfListOfInteractive
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAspect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAspect_Array1OfEdge
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAspect_Background
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAspect_Edge
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCAspect_GenId
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCCALL_DEF_VIEWCONTEXT
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCDsgPrs
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCDsgPrs_AnglePresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCDsgPrs_ShapeDirPresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCDsgPrs_SymbPresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCDsgPrs_SymmetricPresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCDsgPrs_TangentPresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCDsgPrs_XYZAxisPresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCDsgPrs_XYZPlanePresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCGraphic3d_Array1OfVector
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCGraphic3d_Array1OfVertex
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCGraphic3d_Array2OfVertex
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCGraphic3d_CGraduatedTrihedron
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCGraphic3d_CTexture
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCGraphic3d_CView
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCGraphic3d_GraduatedTrihedron
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCGraphic3d_ListIteratorOfListOfShortReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCGraphic3d_ListOfShortReal
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCGraphic3d_Vector
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelect3D_ListIteratorOfListOfSensitive
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelect3D_ListIteratorOfListOfSensitiveTriangle
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelect3D_ListOfSensitive
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelect3D_ListOfSensitiveTriangle
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelect3D_PointData
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelectBasics_BasicTool
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelectBasics_ListIteratorOfListOfBox2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelectBasics_ListIteratorOfListOfSensitive
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelectBasics_ListOfBox2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelectBasics_ListOfSensitive
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelectBasics_SelectingVolumeManager
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelectBasics_SortAlgo
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelectMgr_BaseFrustum
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelectMgr_ListIteratorOfListOfFilter
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelectMgr_ListOfFilter
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCSelectMgr_SortCriterion
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStdPrs_HLRToolShape
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStdPrs_ToolPoint
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStdPrs_ToolRFace
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStdPrs_ToolShadedShape
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStdPrs_ToolVertex
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStdSelect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
    public partial class OCStdSelect_BRepSelectionTool
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.wpv(NativeHandle);
            }
            NativeHandle = null;
        }
    }
}
