using System.Linq;
using VelreNex;

namespace SolviVia.Common.Extensions
{
    public static class ParentExtensions
    {
        /// <summary>
        /// The first shape one level above this one (the edge of a vertex, the face of an edge, the
        /// solid of a face) among the parts of root that holds it; null where root has none, which
        /// marks a free face, edge or vertex of root.
        /// </summary>
        public static OCTopoDS_Shape Parent(this OCTopoDS_Shape shape, OCTopoDS_Shape root)
        {
            var parentType = ShapeKindHelper.ResolveKind(shape.ResolveLevel() + 1);
            return shape.Parents(root.GetParts(parentType)).FirstOrDefault();
        }
    }
}
