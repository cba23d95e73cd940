/*
 * Exposes static edge and shape queries: each vertex query gets a block sized for TopoDS_Vertex
 * from Module1.agch, lets the native call write the result into it, and returns an OCTopoDS_Vertex
 * that owns the block, so each returned vertex is released when it is disposed or finalized.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopExp
    {
        public static unsafe OCTopoDS_Vertex FirstVertex(OCTopoDS_Edge theEdge)
        {
            TopoDS_Vertex* result = (TopoDS_Vertex*) Module1.agch((ulong) sizeof(TopoDS_Vertex));
            Module1.TopExp__FirstVertex(result, theEdge.GetHandle());
            return new OCTopoDS_Vertex(result, true);
        }

        /// <summary>
        /// theCumOri is passed unchanged to the native overload.
        /// </summary>
        public static unsafe OCTopoDS_Vertex FirstVertex(OCTopoDS_Edge theEdge, bool theCumOri)
        {
            TopoDS_Vertex* result = (TopoDS_Vertex*) Module1.agch((ulong) sizeof(TopoDS_Vertex));
            Module1.TopExp__FirstVertex(result, theEdge.GetHandle(), theCumOri);
            return new OCTopoDS_Vertex(result, true);
        }

        public static unsafe OCTopoDS_Vertex LastVertex(OCTopoDS_Edge theEdge)
        {
            TopoDS_Vertex* result = (TopoDS_Vertex*) Module1.agch((ulong) sizeof(TopoDS_Vertex));
            Module1.TopExp__LastVertex(result, theEdge.GetHandle());
            return new OCTopoDS_Vertex(result, true);
        }

        public static unsafe OCTopoDS_Vertex LastVertex(OCTopoDS_Edge theEdge, bool theCumOri)
        {
            TopoDS_Vertex* result = (TopoDS_Vertex*) Module1.agch((ulong) sizeof(TopoDS_Vertex));
            Module1.TopExp__LastVertex(result, theEdge.GetHandle(), theCumOri);
            return new OCTopoDS_Vertex(result, true);
        }

        /// <summary>
        /// Returns nothing: the matching subshapes go into theMap, which the caller creates and
        /// keeps, and theType crosses as its int value.
        /// </summary>
        public static unsafe void MapShapes(OCTopoDS_Shape theShape, OCTopAbs_ShapeEnum theType, OCTopTools_IndexedMapOfShape theMap)
        {
            Module1.TopExp__MapShapes(theShape.GetHandle(), (int) theType, theMap.GetHandle());
        }
    }
}
