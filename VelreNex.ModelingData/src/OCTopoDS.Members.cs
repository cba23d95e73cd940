/*
 * Converts a general shape into a typed one: each method gets a block sized for the target type
 * from Module1.agch, lets the matching TopoDS native function write the converted shape into it,
 * and returns a wrapper of that type built with isOwner true. The result is a separate wrapper
 * with its own block, and it is disposed independently of theShape.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopoDS
    {
        public static unsafe OCTopoDS_CompSolid CompSolid(OCTopoDS_Shape theShape)
        {
            // The block is sized for TopoDS_CompSolid rather than TopoDS_Shape, because the native
            // call writes the target type into it.
            TopoDS_CompSolid* result = (TopoDS_CompSolid*) Module1.agch((ulong) sizeof(TopoDS_CompSolid));
            Module1.TopoDS__CompSolid(result, theShape.GetHandle());
            return new OCTopoDS_CompSolid(result, true);
        }

        public static unsafe OCTopoDS_Compound Compound(OCTopoDS_Shape theShape)
        {
            TopoDS_Compound* result = (TopoDS_Compound*) Module1.agch((ulong) sizeof(TopoDS_Compound));
            Module1.TopoDS__Compound(result, theShape.GetHandle());
            return new OCTopoDS_Compound(result, true);
        }

        public static unsafe OCTopoDS_Edge Edge(OCTopoDS_Shape theShape)
        {
            // For example, a shape whose ShapeType is TopAbs_EDGE (6) can come here to get an
            // OCTopoDS_Edge, which GetHandle exposes as TopoDS_Edge*.
            TopoDS_Edge* result = (TopoDS_Edge*) Module1.agch((ulong) sizeof(TopoDS_Edge));
            Module1.TopoDS__Edge(result, theShape.GetHandle());
            return new OCTopoDS_Edge(result, true);
        }

        public static unsafe OCTopoDS_Face Face(OCTopoDS_Shape theShape)
        {
            TopoDS_Face* result = (TopoDS_Face*) Module1.agch((ulong) sizeof(TopoDS_Face));
            Module1.TopoDS__Face(result, theShape.GetHandle());
            return new OCTopoDS_Face(result, true);
        }

        public static unsafe OCTopoDS_Shell Shell(OCTopoDS_Shape theShape)
        {
            TopoDS_Shell* result = (TopoDS_Shell*) Module1.agch((ulong) sizeof(TopoDS_Shell));
            Module1.TopoDS__Shell(result, theShape.GetHandle());
            return new OCTopoDS_Shell(result, true);
        }

        public static unsafe OCTopoDS_Solid Solid(OCTopoDS_Shape theShape)
        {
            TopoDS_Solid* result = (TopoDS_Solid*) Module1.agch((ulong) sizeof(TopoDS_Solid));
            Module1.TopoDS__Solid(result, theShape.GetHandle());
            return new OCTopoDS_Solid(result, true);
        }

        public static unsafe OCTopoDS_Vertex Vertex(OCTopoDS_Shape theShape)
        {
            TopoDS_Vertex* result = (TopoDS_Vertex*) Module1.agch((ulong) sizeof(TopoDS_Vertex));
            Module1.TopoDS__Vertex(result, theShape.GetHandle());
            return new OCTopoDS_Vertex(result, true);
        }

        public static unsafe OCTopoDS_Wire Wire(OCTopoDS_Shape theShape)
        {
            TopoDS_Wire* result = (TopoDS_Wire*) Module1.agch((ulong) sizeof(TopoDS_Wire));
            Module1.TopoDS__Wire(result, theShape.GetHandle());
            // true hands ownership of the block to the returned wrapper, so disposing that wrapper
            // releases the block.
            return new OCTopoDS_Wire(result, true);
        }
    }
}
