using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Synevan.Shapes
{
    /// <summary>
    /// A line of the model from NodBgn to NodEnd through its inner points. Creating it registers it
    /// with both nodes.
    /// </summary>
    public partial class Edge : SynevanShape
    {
        public Edge(EdgeType type, Node nodBgn, Node nodEnd, List<Point> points, bool isConnector)
        {
            Type = type;
            NodBgn = nodBgn;
            NodEnd = nodEnd;
            Points = points ?? new List<Point>();
            IsConnector = isConnector;
            nodBgn?.Edges.Add(new EdgeKey(this, true));
            nodEnd?.Edges.Add(new EdgeKey(this, false));
        }

        public EdgeType Type { get; }

        public Node NodBgn { get; internal set; }

        public Node NodEnd { get; internal set; }

        public List<Point> Points { get; }

        public bool IsConnector { get; }

        /// <summary>
        /// The faces bounded by this edge, with the direction each runs it in; kept by the faces.
        /// </summary>
        internal List<KeyValuePair<Face, bool>> FaceKeys { get; } = new List<KeyValuePair<Face, bool>>();

        public override int Lvl => 1;

        /// <summary>
        /// The points the edge runs through: begin, inner points, end; an arc (its only inner
        /// point is its centre) as a run of points along it.
        /// </summary>
        public IEnumerable<Point> Polyline => Type == EdgeType.Spline ? ArcPolyline() : new[] { NodBgn.Position }.Concat(Points).Concat(new[] { NodEnd.Position });

        public double Length => Polyline.Zip(Polyline.Skip(1), (a, b) => (b - a).Length).Sum();

        public List<Face> GetFaces() => FaceKeys.Select(k => k.Key).ToList();

        /// <summary>
        /// The face on the left of the edge's direction: the one running it forward (faces run
        /// counter-clockwise).
        /// </summary>
        public Face GetLeftFace() => FaceKeys.Where(k => k.Value).Select(k => k.Key).FirstOrDefault();

        public Face GetRightFace() => FaceKeys.Where(k => !k.Value).Select(k => k.Key).FirstOrDefault();

        /// <summary>
        /// The unit normal of the segment nearest to the point; outward gives the right-hand side.
        /// </summary>
        public override double[] Normal(Point point, bool outward)
        {
            var pts = Polyline.ToArray();
            Vector best = pts[1] - pts[0];
            var bestDistance = double.MaxValue;
            for (var i = 0; i + 1 < pts.Length; i++)
            {
                var d = pts[i + 1] - pts[i];
                var t = d.LengthSquared > 0 ? System.Math.Max(0, System.Math.Min(1, Vector.Multiply(point - pts[i], d) / d.LengthSquared)) : 0;
                var distance = (point - (pts[i] + t * d)).Length;
                if (distance < bestDistance)
                {
                    bestDistance = distance;
                    best = d;
                }
            }
            best.Normalize();
            return outward ? new[] { best.Y, -best.X } : new[] { -best.Y, best.X };
        }
    }
}
