using System.Collections.Generic;
using VelreNex;

namespace BELTETRA.Utils
{
    /// <summary>
    /// Points to vertices and wires.
    /// </summary>
    public static class TopoCast
    {
        public static OCTopoDS_Vertex ToVertex(OCgp_Pnt p)
        {
            return OCUtils.MakeVertex(p);
        }

        /// <summary>
        /// A polyline through the points, one straight edge per pair of neighbours.
        /// </summary>
        public static OCTopoDS_Wire WireFromPoints(IList<OCgp_Pnt> points)
        {
            var wireBuilder = new OCBRepBuilderAPI_MakeWire();
            for (int i = 1; i < points.Count; ++i)
            {
                wireBuilder.Add(new OCBRepBuilderAPI_MakeEdge(points[i - 1], points[i]).Edge());
            }
            return wireBuilder.Wire();
        }
    }

    public static class CompareExtensions
    {
        public static bool EqualPoint(OCgp_Pnt p1, OCgp_Pnt p2)
        {
            return OCUtils.EqualPoint(p1, p2);
        }
    }
}
