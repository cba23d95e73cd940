using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Synevan.Shapes
{
    public abstract partial class SynevanShape
    {
        /// <summary>
        /// The number of the shape among the shapes of its kind in its graph, given when it is
        /// inserted; a shape that replaces another (moved, split) keeps the other's number.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// A node's position, the point half way along an edge, the centre of a face's outline
        /// </summary>
        public Point MidPoint
        {
            get
            {
                switch (this)
                {
                    case Node node:
                        return node.Position;
                    case Edge edge:
                        var pts = edge.Polyline.ToList();
                        var half = edge.Length / 2;
                        for (var i = 0; i + 1 < pts.Count; i++)
                        {
                            var d = (pts[i + 1] - pts[i]).Length;
                            if (d >= half && d > 0)
                                return pts[i] + half / d * (pts[i + 1] - pts[i]);
                            half -= d;
                        }
                        return pts[pts.Count - 1];
                    case Face face:
                        var outline = face.Outline;
                        return outline.Count == 0 ? new Point() : new Point(outline.Average(p => p.X), outline.Average(p => p.Y));
                    default:
                        return new Point();
                }
            }
        }

        /// <summary>
        /// Collects what moves with the shape when it is dragged or copied: into parents, the
        /// shapes it carries whole (an edge's nodes, a face's edges and their nodes) unless already
        /// selected; into stretched (unless null, as for a copy), the edges met at those nodes that
        /// are stretched with them. level is 0 for a drag, -1 for a copy.
        /// </summary>
        public void AddMoveShapes(HashSet<SynevanShape> parents, HashSet<SynevanShape> stretched, ICollection<SynevanShape> selected, int level)
        {
            var nodes = new List<Node>();
            switch (this)
            {
                case Node node:
                    nodes.Add(node);
                    break;
                case Edge edge:
                    nodes.AddRange(edge.GetNodes().Keys);
                    break;
                case Face face:
                    foreach (var key in face.Edges)
                    {
                        if (!selected.Contains(key.Edge))
                            parents.Add(key.Edge);
                        nodes.AddRange(key.Edge.GetNodes().Keys);
                    }
                    break;
            }
            foreach (var node in nodes)
            {
                if (node != this && !selected.Contains(node))
                    parents.Add(node);
                if (stretched != null)
                    foreach (var key in node.Edges)
                        stretched.Add(key.Edge);
            }
        }
    }

    public static class ShapeExtensions
    {
        /// <summary>True for a connector node or edge</summary>
        public static bool IsConnector(this SynevanShape shape) => (shape as Node)?.IsConnector ?? (shape as Edge)?.IsConnector ?? false;
    }

    public abstract partial class SynevanFeature
    {
        /// <summary>True when the feature is put on a shape of the type (Node, Edge or Face)</summary>
        public bool IsAssociatedTo(Type shapeType) => shapeType.IsInstanceOfType(Shape);

        /// <summary>
        /// A feature of the same type on the shape, taking over this one's values
        /// </summary>
        public SynevanFeature CloneTo(SynevanShape shape)
        {
            var feature = (SynevanFeature)Activator.CreateInstance(GetType(), shape);
            foreach (var property in GetType().GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                if (property.Name != nameof(RelatedShape) && property.Name != nameof(RelatedVisuals))
                    property.SetValue(feature, property.GetValue(this, null), null);
            return feature;
        }
    }
}
