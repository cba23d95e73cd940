using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace Synevan.Shapes
{
    public partial class Edge
    {
        public Edge(EdgeType type, Node nodBgn, Node nodEnd, List<Point> points) : this(type, nodBgn, nodEnd, points, false)
        {
        }

        /// <summary>
        /// An edge between new nodes at the two positions
        /// </summary>
        public Edge(EdgeType type, Point? bgn, Point end, List<Point> points, bool isConnector) : this(type, new Node(bgn.GetValueOrDefault(), isConnector), new Node(end, isConnector), points, isConnector)
        {
        }

        /// <summary>A full circle: an edge without nodes, its centre and a point on it as its points</summary>
        public bool IsCircle => NodBgn == null;

        /// <summary>
        /// The centre of an arc edge: its first inner point.
        /// </summary>
        [Browsable(false)]
        public Point Center => Points[0];

        /// <summary>
        /// The radius of an arc edge: the distance from the centre to its begin node, or to its
        /// second inner point when it is a full circle without nodes.
        /// </summary>
        [Browsable(false)]
        public double Radius => ((NodBgn != null ? NodBgn.Position : Points[1]) - Center).Length;

        /// <summary>
        /// The angle (degrees, seen from the centre) the arc starts at when run counter-clockwise,
        /// as DXF arcs are: that of its end node, the edge running clockwise; 0 for a full circle.
        /// </summary>
        [Browsable(false)]
        public double AngleBgn => NodEnd == null ? 0 : AngleTo(NodEnd.Position);

        /// <summary>
        /// The angle (degrees) the arc ends at run counter-clockwise: that of its begin node; 0
        /// for a full circle.
        /// </summary>
        [Browsable(false)]
        public double AngleEnd => NodBgn == null ? 0 : AngleTo(NodBgn.Position);

        private double AngleTo(Point p)
        {
            var a = Math.Atan2(p.Y - Center.Y, p.X - Center.X) * 180.0 / Math.PI;
            return a < 0 ? a + 360.0 : a;
        }

        /// <summary>
        /// An arc runs clockwise from its begin to its end node round its centre; a circle runs
        /// clockwise from its second point back to it.
        /// </summary>
        private IEnumerable<Point> ArcPolyline()
        {
            var c = Center;
            var start = IsCircle ? Points[1] : NodBgn.Position;
            var r = (start - c).Length;
            var a0 = Math.Atan2(start.Y - c.Y, start.X - c.X);
            var sweep = 2 * Math.PI;
            if (!IsCircle)
            {
                sweep = a0 - Math.Atan2(NodEnd.Position.Y - c.Y, NodEnd.Position.X - c.X);
                while (sweep <= 1e-12) sweep += 2 * Math.PI;
            }
            var n = Math.Max(2, (int)Math.Ceiling(sweep / (2 * Math.PI) * 64));
            yield return start;
            for (var i = 1; i < n; i++)
                yield return c + r * new Vector(Math.Cos(a0 - sweep * i / n), Math.Sin(a0 - sweep * i / n));
            yield return IsCircle ? start : NodEnd.Position;
        }

        public Rect Bounds => Geometry.BoundsOf(Polyline);

        /// <summary>The end nodes of the edge, with their place along it (0 begin, 1 end)</summary>
        public Dictionary<Node, double> GetNodes()
        {
            var nodes = new Dictionary<Node, double>();
            if (NodBgn != null) nodes[NodBgn] = 0;
            if (NodEnd != null) nodes[NodEnd] = 1;
            return nodes;
        }

        /// <summary>True when a segment of the edge crosses or lies in the rectangle</summary>
        public bool IntersectsRectangle(Rect rectangle) => Geometry.IntersectsRectangle(Polyline.ToList(), rectangle);

        /// <summary>
        /// Where the edge crosses the (endless) line through a and b, keyed by the place along
        /// that line (0 at a, 1 at b)
        /// </summary>
        public Dictionary<double, Point> GetIntersectionsWithLine(Point a, Point b)
        {
            var result = new Dictionary<double, Point>();
            var pts = Polyline.ToList();
            for (var i = 0; i + 1 < pts.Count; i++)
            {
                double s, t;
                if (Geometry.LineIntersection(a, b, pts[i], pts[i + 1], out s, out t) && t >= -1e-12 && t <= 1 + 1e-12)
                    result[s] = a + s * (b - a);
            }
            return result;
        }
    }

    public partial class Node
    {
        public Rect Bounds => new Rect(Position, Position);

        /// <summary>True when a connector edge meets at the node</summary>
        public bool HasConnectors() => Edges.Any(k => k.Edge.IsConnector);
    }

    public partial class Face
    {
        public bool IntersectsRectangle(Rect rectangle)
        {
            var pts = Outline;
            if (pts.Count > 0) pts.Add(pts[0]);
            return Geometry.IntersectsRectangle(pts, rectangle);
        }

        /// <summary>True when the point is inside the face, or on its boundary when onBoundary is set</summary>
        public bool ContainsPoint(Point point, bool onBoundary)
        {
            if (onBoundary && Edges.Any(k => { Point p; return k.Edge.DistanceToPoint(point, out p) < Geometry.Tolerance; }))
                return true;
            return Inside(point);
        }
    }

    /// <summary>Plane geometry of segments the shapes use</summary>
    internal static class Geometry
    {
        public const double Tolerance = 1e-9;

        /// <summary>The smallest rectangle holding the points</summary>
        public static Rect BoundsOf(IEnumerable<Point> points)
        {
            var list = points.ToList();
            return list.Count == 0 ? Rect.Empty : new Rect(new Point(list.Min(p => p.X), list.Min(p => p.Y)), new Point(list.Max(p => p.X), list.Max(p => p.Y)));
        }

        /// <summary>
        /// The crossing of the lines a-b and c-d as places along each (a + s(b-a) = c + t(d-c));
        /// false for parallel lines
        /// </summary>
        public static bool LineIntersection(Point a, Point b, Point c, Point d, out double s, out double t)
        {
            Vector r = b - a, q = d - c;
            var den = Vector.CrossProduct(r, q);
            s = t = 0;
            if (Math.Abs(den) < 1e-15 * Math.Max(1, r.LengthSquared * q.LengthSquared))
                return false;
            s = Vector.CrossProduct(c - a, q) / den;
            t = Vector.CrossProduct(c - a, r) / den;
            return true;
        }

        public static bool IntersectsRectangle(List<Point> pts, Rect rectangle)
        {
            if (pts.Any(rectangle.Contains))
                return true;
            var corners = new[] { rectangle.TopLeft, rectangle.TopRight, rectangle.BottomRight, rectangle.BottomLeft };
            for (var i = 0; i + 1 < pts.Count; i++)
                for (var j = 0; j < 4; j++)
                {
                    double s, t;
                    if (LineIntersection(pts[i], pts[i + 1], corners[j], corners[(j + 1) % 4], out s, out t) && s >= 0 && s <= 1 && t >= 0 && t <= 1)
                        return true;
                }
            return false;
        }
    }
}
