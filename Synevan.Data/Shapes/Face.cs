using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Synevan.Shapes
{
    /// <summary>
    /// A region of the model bounded by a closed run of edges (counter-clockwise). A support plate
    /// face may lie in a parent face.
    /// </summary>
    public partial class Face : SynevanShape
    {
        public Face(FaceType type, IEnumerable<EdgeKey> edges, Face prnFace = null)
        {
            Type = type;
            PrnFace = prnFace;
            foreach (var key in edges)
            {
                Edges.AddLast(key);
                key.Edge.FaceKeys.Add(new KeyValuePair<Face, bool>(this, key.Forward));
            }
        }

        public FaceType Type { get; }

        public Face PrnFace { get; }

        public LinkedList<EdgeKey> Edges { get; } = new LinkedList<EdgeKey>();

        public override int Lvl => 2;

        /// <summary>
        /// The boundary as a closed list of points in run order.
        /// </summary>
        public List<Point> Outline
        {
            get
            {
                var pts = new List<Point>();
                foreach (var key in Edges)
                {
                    var run = key.Edge.Polyline.ToList();
                    if (!key.Forward)
                        run.Reverse();
                    pts.AddRange(run.Take(run.Count - 1));
                }
                return pts;
            }
        }

        public Rect Bounds
        {
            get
            {
                var rect = Rect.Empty;
                foreach (var p in Outline)
                    rect.Union(p);
                return rect;
            }
        }

        /// <summary>
        /// True when the node is on the boundary or inside.
        /// </summary>
        public bool Contains(Node node)
        {
            return Edges.Any(k => k.Edge.NodBgn == node || k.Edge.NodEnd == node) || Inside(node.Position);
        }

        /// <summary>
        /// True when every boundary point of the other face is inside this one or on its boundary.
        /// </summary>
        public bool Includes(Face other)
        {
            var mine = new HashSet<Point>(Outline);
            return other.Outline.All(p => mine.Contains(p) || Inside(p));
        }

        /// <summary>
        /// True when the other face is this one or lies within it by its parent chain.
        /// </summary>
        public bool ContainsFace(Face other)
        {
            for (var f = other; f != null; f = f.PrnFace)
                if (f == this)
                    return true;
            return false;
        }

        /// <summary>
        /// The plane's normal, out of the model plane.
        /// </summary>
        public override double[] Normal(Point point, bool outward) => new[] { 0.0, 0.0, outward ? 1.0 : -1.0 };

        private bool Inside(Point p)
        {
            var pts = Outline;
            var inside = false;
            for (int i = 0, j = pts.Count - 1; i < pts.Count; j = i++)
            {
                if ((pts[i].Y > p.Y) != (pts[j].Y > p.Y) &&
                    p.X < (pts[j].X - pts[i].X) * (p.Y - pts[i].Y) / (pts[j].Y - pts[i].Y) + pts[i].X)
                    inside = !inside;
            }
            return inside;
        }
    }
}
