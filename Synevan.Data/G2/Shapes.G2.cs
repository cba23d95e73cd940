using System;
using System.Windows;

namespace Synevan.Shapes
{
    public abstract partial class SynevanShape
    {
        /// <summary>
        /// The point of the shape nearest to point: a node's position, the nearest point of an
        /// edge's polyline, the point itself for a face. The last argument is not used.
        /// </summary>
        public double[] ProjectPoint(Point point, bool inside)
        {
            switch (this)
            {
                case Node node:
                    return new[] { node.Position.X, node.Position.Y };
                case Edge edge:
                    Point nearest;
                    edge.DistanceToPoint(point, out nearest);
                    return new[] { nearest.X, nearest.Y };
                default:
                    return new[] { point.X, point.Y };
            }
        }
    }

    public partial class Edge
    {
        /// <summary>
        /// The distance from point to the edge's polyline (begin, points, end), and the nearest
        /// point on it.
        /// </summary>
        public double DistanceToPoint(Point point, out Point nearest)
        {
            var line = System.Linq.Enumerable.ToList(Polyline);
            nearest = line[0];
            double best = double.MaxValue;
            for (int i = 1; i < line.Count; i++)
            {
                Vector seg = line[i] - line[i - 1];
                double len2 = seg.LengthSquared;
                double t = len2 > 0 ? Math.Max(0, Math.Min(1, Vector.Multiply(point - line[i - 1], seg) / len2)) : 0;
                Point p = line[i - 1] + t * seg;
                double d = (point - p).Length;
                if (d < best)
                {
                    best = d;
                    nearest = p;
                }
            }
            return best;
        }

        /// <summary>True when both ends of this edge lie on the other edge.</summary>
        public bool IsSubSet(Edge other)
        {
            Point p;
            return other.DistanceToPoint(NodBgn.Position, out p) < 1e-9 && other.DistanceToPoint(NodEnd.Position, out p) < 1e-9;
        }
    }
}
