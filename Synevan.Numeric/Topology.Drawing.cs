using System.Collections.Generic;
using System.Linq;

namespace Synevan.Numeric
{
    public static partial class Topology
    {
        /// <summary>
        /// Convex hull of points in the plane (first two coordinates), counter-clockwise from the lowest-left
        /// point. Each hull point comes with its index in the list; the indices are added to vertexIndices and
        /// the hull points to box.
        /// </summary>
        public static List<KeyValuePair<int, double[]>> ConvexHull(List<double[]> points, HashSet<int> vertexIndices, Box box, string caller)
        {
            var order = Enumerable.Range(0, points.Count).OrderBy(i => points[i][0]).ThenBy(i => points[i][1]).ToList();
            var hull = new List<int>();
            if (order.Count < 3)
            {
                hull.AddRange(order);
            }
            else
            {
                // Lower then upper chain; a point making no left turn is dropped.
                foreach (var pass in new[] { order, Enumerable.Reverse(order).ToList() })
                {
                    var start = hull.Count;
                    foreach (var i in pass)
                    {
                        while (hull.Count >= start + 2 && Cross(points[hull[hull.Count - 2]], points[hull[hull.Count - 1]], points[i]) <= 0)
                            hull.RemoveAt(hull.Count - 1);
                        hull.Add(i);
                    }
                    hull.RemoveAt(hull.Count - 1);
                }
            }

            var ret = new List<KeyValuePair<int, double[]>>();
            foreach (var i in hull)
            {
                vertexIndices.Add(i);
                box.Union(points[i]);
                ret.Add(new KeyValuePair<int, double[]>(i, points[i]));
            }
            return ret;
        }

        static double Cross(double[] o, double[] a, double[] b) => (a[0] - o[0]) * (b[1] - o[1]) - (a[1] - o[1]) * (b[0] - o[0]);
    }
}
