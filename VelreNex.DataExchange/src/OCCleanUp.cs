// Managed members the wrappers of this module call and no file of the first commit defines:
// the release of an owned native object (__OCCleanUp__, as in 015) and the handle copies.

namespace BELTETRA.OCDotNet
{
    public partial class OCInterface_IntList
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_LineBuffer
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_MSG
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_MapAsciiStringHasher
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_ReaderLib
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }
}

namespace VelreNex
{
    public partial class OCAPIHeaderSection_MakeHeader
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCBRepToIGES_BREntity
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCBinMXCAFDoc
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCBinXCAFDrivers
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCGeom2dToIGES_Geom2dEntity
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCGeomToIGES_GeomEntity
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCGeomToStep_Root
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCHeaderSection
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIFGraph_SubPartsIterator
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIFSelect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIFSelect_ContextModif
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIFSelect_ContextWrite
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIFSelect_Functions
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIFSelect_SelectionIterator
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIFSelect_SessionFile
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIFSelect_ShareOutResult
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESAppli
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESAppli_Array1OfFiniteElement
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESAppli_Array1OfFlow
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESAppli_Array1OfNode
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESData_DirChecker
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESData_IGESDumper
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESData_IGESWriter
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESData_ParamCursor
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESData_ParamReader
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESData_SpecificLib
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESData_WriterLib
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESDefs
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESDefs_Array1OfTabularData
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESGraph_ToolHighLight
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESGraph_ToolIntercharacterSpacing
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESGraph_ToolLineFontDefPattern
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESGraph_ToolLineFontDefTemplate
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESGraph_ToolLineFontPredefined
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESGraph_ToolNominalSize
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESGraph_ToolPick
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESGraph_ToolTextDisplayTemplate
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESGraph_ToolTextFontDef
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESGraph_ToolUniformRectGrid
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_Array1OfFace
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_Array1OfLoop
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_Array1OfShell
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_Array1OfVertexList
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolBlock
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolBooleanTree
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolConeFrustum
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolConicalSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolCylinder
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolCylindricalSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolEdgeList
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolEllipsoid
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolFace
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolLoop
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolManifoldSolid
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolPlaneSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolRightAngularWedge
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolSelectedComponent
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolShell
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolSolidAssembly
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolSolidInstance
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolSolidOfLinearExtrusion
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolSolidOfRevolution
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolSphere
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolSphericalSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolToroidalSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolTorus
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_ToolVertexList
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCIGESSolid_TopoBuilder
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_Array1OfFileParameter
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_Array1OfHAsciiString
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_BitMap
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_Category
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_CheckIterator
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_CheckTool
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_CopyTool
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_EntityIterator
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_EntityList
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_FileParameter
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_GeneralLib
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_Graph
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_ReaderLib
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_STAT
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_ShareFlags
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCInterface_ShareTool
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCMoniTool_AttrList
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCMoniTool_DataInfo
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWHeaderSection_RWFileDescription
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWHeaderSection_RWFileName
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWHeaderSection_RWFileSchema
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP203_RWCcDesignApproval
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP203_RWCcDesignCertification
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP203_RWCcDesignContract
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP203_RWCcDesignDateAndTimeAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP203_RWCcDesignPersonAndOrganizationAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP203_RWCcDesignSecurityClassification
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP203_RWCcDesignSpecificationReference
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP203_RWChange
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP203_RWChangeRequest
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP203_RWStartRequest
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP203_RWStartWork
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP214
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP214_RWAppliedApprovalAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP214_RWAppliedDateAndTimeAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP214_RWAppliedDateAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP214_RWAppliedDocumentReference
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP214_RWAppliedExternalIdentificationAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP214_RWAppliedGroupAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP214_RWExternallyDefinedClass
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP214_RWExternallyDefinedGeneralProperty
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepAP214_RWRepItemGroup
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWAction
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWActionAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWActionMethod
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWActionRequestAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWActionRequestSolution
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWAddress
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWApplicationContext
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWApplicationContextElement
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWApplicationProtocolDefinition
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWApproval
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWApprovalDateTime
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWApprovalPersonOrganization
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWApprovalRelationship
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWApprovalRole
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWApprovalStatus
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWCalendarDate
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWCertification
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWCertificationAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWCertificationType
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWCharacterizedObject
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWContract
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWContractAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWContractType
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWConversionBasedUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWConversionBasedUnitAndAreaUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWConversionBasedUnitAndVolumeUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWCoordinatedUniversalTimeOffset
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDate
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDateAndTime
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDateRole
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDateTimeRole
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDerivedUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDerivedUnitElement
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDimensionalExponents
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDocument
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDocumentFile
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDocumentProductAssociation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDocumentProductEquivalence
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDocumentRelationship
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDocumentRepresentationType
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDocumentType
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWDocumentUsageConstraint
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWEffectivity
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWEffectivityAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWEulerAngles
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWExternalIdentificationAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWExternalSource
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWExternallyDefinedItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWGeneralProperty
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWGroup
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWGroupAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWGroupRelationship
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWIdentificationAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWIdentificationRole
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWLengthMeasureWithUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWLengthUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWLocalTime
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWMassMeasureWithUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWMassUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWMeasureWithUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWMechanicalContext
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWNameAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWNamedUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWObjectRole
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWOrdinalDate
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWOrganization
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWOrganizationRole
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWOrganizationalAddress
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWPerson
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWPersonAndOrganization
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWPersonAndOrganizationRole
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWPersonalAddress
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWPlaneAngleMeasureWithUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWPlaneAngleUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProduct
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductCategory
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductCategoryRelationship
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductConceptContext
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductContext
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductDefinition
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductDefinitionContext
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductDefinitionEffectivity
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductDefinitionFormation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductDefinitionFormationRelationship
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductDefinitionFormationWithSpecifiedSource
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductDefinitionRelationship
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductDefinitionWithAssociatedDocuments
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductRelatedProductCategory
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWProductType
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWRatioMeasureWithUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWRoleAssociation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWSiUnitAndRatioUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWSiUnitAndSolidAngleUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWSiUnitAndThermodynamicTemperatureUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWSiUnitAndTimeUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWSiUnitAndVolumeUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWSolidAngleMeasureWithUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWSolidAngleUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWThermodynamicTemperatureUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWUncertaintyMeasureWithUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWVersionedActionRequest
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepBasic_RWWeekOfYearAndDayDate
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepDimTol_RWAngularityTolerance
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepDimTol_RWRoundnessTolerance
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepDimTol_RWStraightnessTolerance
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepDimTol_RWSurfaceProfileTolerance
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepDimTol_RWSymmetryTolerance
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepDimTol_RWTotalRunoutTolerance
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWAnalysisItemWithinRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWCurve3dElementDescriptor
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWCurveElementEndReleasePacket
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWCurveElementSectionDefinition
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWCurveElementSectionDerivedDefinitions
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWElementDescriptor
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWElementMaterial
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWSurface3dElementDescriptor
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWSurfaceElementProperty
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWSurfaceSection
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWSurfaceSectionField
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWSurfaceSectionFieldConstant
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWSurfaceSectionFieldVarying
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepElement_RWUniformSurfaceSection
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaAreaDensity
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaAxis2Placement3d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaCurveSectionGeometricRelationship
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaGroup
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaLinearElasticity
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaMassDensity
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaMaterialPropertyRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaMaterialPropertyRepresentationItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaModel
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaModel3d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaModelDefinition
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaMoistureAbsorption
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaParametricPoint
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaRepresentationItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaShellBendingStiffness
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaShellMembraneBendingCouplingStiffness
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaShellMembraneStiffness
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaShellShearStiffness
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaSurfaceSectionGeometricRelationship
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFeaTangentialCoefficientOfLinearThermalExpansion
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFreedomAndCoefficient
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWFreedomsList
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWGeometricNode
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWNode
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWNodeDefinition
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWNodeGroup
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWNodeRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWNodeSet
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWNodeWithSolutionCoordinateSystem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWNodeWithVector
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWParametricCurve3dElementCoordinateDirection
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWParametricCurve3dElementCoordinateSystem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWParametricSurface3dElementCoordinateSystem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWSurface3dElementRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepFEA_RWVolume3dElementRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepGeom_RWAxis1Placement
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepGeom_RWAxis2Placement2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepGeom_RWAxis2Placement3d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepGeom_RWBezierCurve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepGeom_RWBezierCurveAndRationalBSplineCurve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepGeom_RWBezierSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepGeom_RWBezierSurfaceAndRationalBSplineSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepGeom_RWBoundaryCurve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepGeom_RWBoundedCurve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepGeom_RWBoundedSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWAdvancedBrepShapeRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWAdvancedFace
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWAngularLocation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWAngularSize
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWBlock
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWBooleanResult
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWBoxDomain
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWBoxedHalfSpace
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWBrepWithVoids
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWClosedShell
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWCompoundShapeRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWConnectedEdgeSet
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWConnectedFaceSet
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWConnectedFaceShapeRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWConnectedFaceSubSet
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWDimensionalSizeWithPath
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWEdge
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWEdgeBasedWireframeModel
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWEdgeBasedWireframeShapeRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWEdgeCurve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWEdgeLoop
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWExtrudedAreaSolid
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWExtrudedFaceSolid
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWFace
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWFaceBasedSurfaceModel
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWFaceBound
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWFaceOuterBound
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWFaceSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWHalfSpaceSolid
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWLimitsAndFits
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWLoop
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWLoopAndPath
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWManifoldSolidBrep
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWManifoldSurfaceShapeRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWMeasureQualification
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWMeasureRepresentationItemAndQualifiedRepresentationItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWNonManifoldSurfaceShapeRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWOpenShell
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWOrientedClosedShell
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWOrientedEdge
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWOrientedFace
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWOrientedOpenShell
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWOrientedPath
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWPath
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWPlusMinusTolerance
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWPointRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWPolyLoop
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWPrecisionQualifier
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWQualifiedRepresentationItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWRevolvedAreaSolid
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWShapeRepresentationWithParameters
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWShellBasedSurfaceModel
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWSolidModel
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWSolidReplica
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWSphere
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWSubedge
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWSubface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWSweptAreaSolid
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWSweptFaceSolid
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWToleranceValue
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWTopologicalRepresentationItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWTorus
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWTransitionalShapeRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWTypeQualifier
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWVertex
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWVertexLoop
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepShape_RWVertexPoint
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWAreaInSet
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWBackgroundColour
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWCameraImage
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWCameraModel
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWCameraModelD2
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWCameraModelD3
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWCameraUsage
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWColour
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWColourRgb
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWColourSpecification
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWCompositeText
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWCompositeTextWithExtent
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWContextDependentInvisibility
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWContextDependentOverRidingStyledItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWCurveStyle
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWCurveStyleFont
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWCurveStyleFontPattern
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWDraughtingModel
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWDraughtingPreDefinedColour
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWDraughtingPreDefinedCurveFont
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWExternallyDefinedCurveFont
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWFillAreaStyle
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWFillAreaStyleColour
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWInvisibility
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWMechanicalDesignGeometricPresentationArea
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWMechanicalDesignGeometricPresentationRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWOverRidingStyledItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPlanarBox
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPlanarExtent
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPointStyle
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPreDefinedColour
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPreDefinedCurveFont
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPreDefinedItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPresentationArea
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPresentationLayerAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPresentationLayerUsage
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPresentationRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPresentationSet
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPresentationSize
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPresentationStyleAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPresentationStyleByContext
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPresentationView
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWPresentedItemRepresentation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWStyledItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWSurfaceSideStyle
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWSurfaceStyleBoundary
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWSurfaceStyleControlGrid
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWSurfaceStyleFillArea
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWSurfaceStyleParameterLine
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWSurfaceStyleSegmentationCurve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWSurfaceStyleSilhouette
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWSurfaceStyleUsage
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWTemplate
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWTemplateInstance
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWTextLiteral
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWTextStyle
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWTextStyleForDefinedFont
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWTextStyleWithBoxCharacteristics
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStepVisual_RWViewVolume
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCRWStl
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCSTEPConstruct
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCSTEPConstruct_AP203Context
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCSTEPConstruct_Assembly
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCSTEPConstruct_ContextTool
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCSTEPConstruct_Part
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCSTEPConstruct_UnitContext
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCSTEPEdit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepAP203_Array1OfApprovedItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepAP214_AppliedDateAssignment
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepAP214_AppliedDocumentReference
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepAP214_AppliedExternalIdentificationAssignment
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepAP214_AppliedGroupAssignment
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepBasic_Array1OfProduct
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepBasic_Array1OfProductContext
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepBasic_Array1OfProductDefinition
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepBasic_Array1OfUncertaintyMeasureWithUnit
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepBasic_DateAssignment
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepBasic_ExternalIdentificationAssignment
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepBasic_GroupAssignment
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepBasic_IdentificationAssignment
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepDimTol_Array1OfDatumReference
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepDimTol_RoundnessTolerance
    {
        private unsafe void CopyHandle(void* handle)
        {
            CopyHandle(handle, true);
        }

        /// <summary>
        /// Makes NativeHandle a fresh 8-byte copy of the handle that holds its own reference.
        /// </summary>
        private unsafe void CopyHandle(void* handle, bool isOwner)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }
    }

    public partial class OCStepDimTol_StraightnessTolerance
    {
        private unsafe void CopyHandle(void* handle)
        {
            CopyHandle(handle, true);
        }

        /// <summary>
        /// Makes NativeHandle a fresh 8-byte copy of the handle that holds its own reference.
        /// </summary>
        private unsafe void CopyHandle(void* handle, bool isOwner)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }
    }

    public partial class OCStepDimTol_SurfaceProfileTolerance
    {
        private unsafe void CopyHandle(void* handle)
        {
            CopyHandle(handle, true);
        }

        /// <summary>
        /// Makes NativeHandle a fresh 8-byte copy of the handle that holds its own reference.
        /// </summary>
        private unsafe void CopyHandle(void* handle, bool isOwner)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }
    }

    public partial class OCStepDimTol_SymmetryTolerance
    {
        private unsafe void CopyHandle(void* handle)
        {
            CopyHandle(handle, true);
        }

        /// <summary>
        /// Makes NativeHandle a fresh 8-byte copy of the handle that holds its own reference.
        /// </summary>
        private unsafe void CopyHandle(void* handle, bool isOwner)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }
    }

    public partial class OCStepDimTol_TotalRunoutTolerance
    {
        private unsafe void CopyHandle(void* handle)
        {
            CopyHandle(handle, true);
        }

        /// <summary>
        /// Makes NativeHandle a fresh 8-byte copy of the handle that holds its own reference.
        /// </summary>
        private unsafe void CopyHandle(void* handle, bool isOwner)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }
    }

    public partial class OCStepElement_AnalysisItemWithinRepresentation
    {
        private unsafe void CopyHandle(void* handle)
        {
            CopyHandle(handle, true);
        }

        /// <summary>
        /// Makes NativeHandle a fresh 8-byte copy of the handle that holds its own reference.
        /// </summary>
        private unsafe void CopyHandle(void* handle, bool isOwner)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }
    }

    public partial class OCStepElement_Array1OfCurveElementEndReleasePacket
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepElement_Array1OfCurveElementSectionDefinition
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepElement_Array1OfHSequenceOfCurveElementPurposeMember
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepElement_Array1OfHSequenceOfSurfaceElementPurposeMember
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepElement_Array1OfMeasureOrUnspecifiedValue
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepElement_ElementDescriptor
    {
        private unsafe void CopyHandle(void* handle)
        {
            CopyHandle(handle, true);
        }

        /// <summary>
        /// Makes NativeHandle a fresh 8-byte copy of the handle that holds its own reference.
        /// </summary>
        private unsafe void CopyHandle(void* handle, bool isOwner)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }
    }

    public partial class OCStepElement_HArray1OfSurfaceSection
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepElement_HArray1OfVolumeElementPurpose
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepElement_HArray1OfVolumeElementPurposeMember
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepElement_HArray2OfCurveElementPurposeMember
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepElement_HArray2OfSurfaceElementPurpose
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepElement_HArray2OfSurfaceElementPurposeMember
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepElement_SequenceNodeOfSequenceOfCurveElementPurposeMember
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepGeom_Array1OfBoundaryCurve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepGeom_Array1OfCartesianPoint
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepGeom_Array1OfCompositeCurveSegment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepGeom_Array1OfCurve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepGeom_Array1OfPcurveOrSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepGeom_Array1OfSurfaceBoundary
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepGeom_Array1OfTrimmingSelect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepGeom_Array2OfCartesianPoint
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepGeom_Array2OfSurfacePatch
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepShape_Array1OfConnectedEdgeSet
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepShape_Array1OfConnectedFaceSet
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepShape_Array1OfEdge
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepShape_Array1OfFace
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepShape_Array1OfFaceBound
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepShape_Array1OfGeometricSetSelect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepShape_Array1OfOrientedClosedShell
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepShape_Array1OfOrientedEdge
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepShape_Array1OfShell
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepShape_Array1OfValueQualifier
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepShape_ClosedShell
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepShape_CompoundShapeRepresentation
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepShape_ConnectedEdgeSet
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepShape_ConnectedFaceSet
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepShape_ConnectedFaceShapeRepresentation
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepShape_ConnectedFaceSubSet
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepShape_ContextDependentShapeRepresentation
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* __CreateObject__(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepToGeom_MakeCylindricalSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeDirection
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeDirection2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeElementarySurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeEllipse
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeEllipse2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeHyperbola
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeHyperbola2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeLine
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeLine2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeParabola
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeParabola2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakePlane
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakePolyline2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeRectangularTrimmedSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeSphericalSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeSurfaceOfLinearExtrusion
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeSurfaceOfRevolution
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeSweptSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeToroidalSurface
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeTransformation2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeTransformation3d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeTrimmedCurve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeTrimmedCurve2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeVectorWithMagnitude
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_MakeVectorWithMagnitude2d
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepToGeom_Root
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_Array1OfBoxCharacteristicSelect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_Array1OfCurveStyleFontPattern
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_Array1OfDirectionCountSelect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_Array1OfFillStyleSelect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_Array1OfInvisibleItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_Array1OfLayeredItem
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_Array1OfPresentationStyleAssignment
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_Array1OfPresentationStyleSelect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_Array1OfStyleContextSelect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_Array1OfSurfaceStyleElementSelect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_Array1OfTextOrCharacter
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_BoxCharacteristicSelect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_DirectionCountSelect
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStepVisual_SurfaceStyleFillArea
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* declhdl(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepVisual_SurfaceStyleParameterLine
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* declhdl(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepVisual_SurfaceStyleSegmentationCurve
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* declhdl(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepVisual_SurfaceStyleSilhouette
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* declhdl(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepVisual_SurfaceStyleUsage
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* declhdl(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepVisual_Template
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* declhdl(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStepVisual_TemplateInstance
    {
        /// <summary>
        /// Copies the handle into a fresh 8-byte block that holds its own reference.
        /// </summary>
        private unsafe void* declhdl(void* handle)
        {
            void* copy = global::Module1.cwns(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                global::Module1.cwnp((Handle_Standard_Transient*) copy);
            }
            return copy;
        }
    }

    public partial class OCStlAPI
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStlAPI_Reader
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStlAPI_Writer
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStlMesh
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStlMesh_MeshExplorer
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCStlTransfer
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCTopoDSToStep
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCTopoDSToStep_FacetedTool
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCTopoDSToStep_Root
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCTopoDSToStep_Tool
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCTransfer_DataInfo
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCTransfer_FindHasher
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCTransfer_TransferInput
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCTransfer_TransferIterator
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCTransfer_TransferOutput
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCUnitsMethods
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrmlAPI
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrmlAPI_Writer
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrmlConverter_Curve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrmlConverter_DeflectionCurve
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrmlConverter_HLRShape
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrmlConverter_ShadedShape
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrmlConverter_WFDeflectionRestrictedFace
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrmlConverter_WFDeflectionShape
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrmlConverter_WFRestrictedFace
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrmlConverter_WFShape
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Cone
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Cube
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Cylinder
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_DirectionalLight
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_FontStyle
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Group
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Info
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Instancing
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_MaterialBinding
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_MatrixTransform
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_NormalBinding
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_OrthographicCamera
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_PerspectiveCamera
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_PointLight
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_PointSet
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Rotation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_SFRotation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Scale
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Separator
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_ShapeHints
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Sphere
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_SpotLight
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Switch
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Texture2
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Texture2Transform
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Transform
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_TransformSeparator
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_Translation
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_WWWAnchor
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }

    public partial class OCVrml_WWWInline
    {
        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                global::Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                global::Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }
    }
}
