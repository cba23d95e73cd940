using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Synevan.Shapes;

namespace Synevan.Data
{
    public partial class StageData
    {
        /// <summary>
        /// Moves the shapes of whole (nodes, edges, faces, with the nodes they run through) by the
        /// offset; the edges met at moved nodes stretch. The moved shapes are made anew (keeping
        /// their numbers) and take over the features of the shapes they stand for.
        /// </summary>
        public GraphUpdate MoveShapes(List<SynevanShape> whole, List<SynevanShape> stretched, Vector offset) =>
            Transform(whole, p => p + offset);

        /// <summary>Scales the shapes of whole about the point by the factor (see MoveShapes)</summary>
        public GraphUpdate ScaleShapes(List<SynevanShape> whole, List<SynevanShape> stretched, Point center, double factor) =>
            Transform(whole, p => center + (p - center) * factor);

        /// <summary>Turns the shapes of whole about the point by the angle (degrees, counter-clockwise; see MoveShapes)</summary>
        public GraphUpdate RotateShapes(List<SynevanShape> whole, List<SynevanShape> stretched, Point center, double angle)
        {
            var rad = angle * Math.PI / 180;
            double cos = Math.Cos(rad), sin = Math.Sin(rad);
            return Transform(whole, p => center + new Vector((p.X - center.X) * cos - (p.Y - center.Y) * sin, (p.X - center.X) * sin + (p.Y - center.Y) * cos));
        }

        /// <summary>
        /// Turns round the plain lines among the shapes of whole: each is made anew from its end to
        /// its begin, with its features and number (an arc runs clockwise, so it stays as it is)
        /// </summary>
        public GraphUpdate InvertEdge(IList<SynevanShape> whole, List<SynevanShape> stretched)
        {
            var update = new GraphUpdate();
            standsFor.Clear();
            foreach (var edge in whole.OfType<Edge>().Where(e => !e.IsCircle && e.Type != EdgeType.Spline && Edges.Contains(e)).ToList())
            {
                var points = edge.Points.ToList();
                points.Reverse();
                RemoveEdge(update, edge);
                var turned = new Edge(edge.Type, edge.NodEnd, edge.NodBgn, points, edge.IsConnector) { ID = edge.ID };
                standsFor[turned] = edge;
                AddEdge(update, turned);
                if (edge.Features.Count > 0)
                    update.ReplaceFeatures[turned] = edge.Features;
            }
            RebuildFaces(update, null);
            return update;
        }

        /// <summary>
        /// Copies of the shapes (an edge with its nodes, a face with its edges), apart from the
        /// graph, with copies of their features
        /// </summary>
        public IList<SynevanShape> Copy(List<SynevanShape> shapes)
        {
            var nodes = new Dictionary<Node, Node>();
            Func<Node, Node> copyOf = n =>
            {
                Node copy;
                if (!nodes.TryGetValue(n, out copy))
                    nodes[n] = copy = CopyFeatures(n, new Node(n.Position, n.IsConnector) { ID = n.ID });
                return copy;
            };
            var edges = new Dictionary<Edge, Edge>();
            Func<Edge, Edge> edgeOf = e =>
            {
                Edge copy;
                if (!edges.TryGetValue(e, out copy))
                    edges[e] = copy = CopyFeatures(e, new Edge(e.Type, e.IsCircle ? null : copyOf(e.NodBgn), e.IsCircle ? null : copyOf(e.NodEnd), e.Points.ToList(), e.IsConnector) { ID = e.ID });
                return copy;
            };
            var result = new List<SynevanShape>();
            foreach (var node in shapes.OfType<Node>()) result.Add(copyOf(node));
            foreach (var edge in shapes.OfType<Edge>()) result.Add(edgeOf(edge));
            foreach (var face in shapes.OfType<Face>())
                result.Add(CopyFeatures(face, new Face(face.Type, face.Edges.Select(k => new EdgeKey(edgeOf(k.Edge), k.Forward)).ToList()) { ID = face.ID }));
            result.AddRange(nodes.Values.Concat<SynevanShape>(edges.Values).Where(s => !result.Contains(s)));
            return result;
        }

        /// <summary>
        /// Inserts copies of the clipboard's nodes and edges shifted by the offset; the new shapes
        /// (and the faces they make, by the clipboard's faces they lie in) take over the features
        /// of the clipboard shapes
        /// </summary>
        public GraphUpdate Paste(IList<SynevanShape> clipboard, Vector offset)
        {
            var update = new GraphUpdate();
            standsFor.Clear();
            var nodes = new Dictionary<Node, Node>();
            foreach (var node in clipboard.OfType<Node>())
            {
                var placed = InsertNode(update, new Node(node.Position + offset, node.IsConnector), true);
                nodes[node] = placed;
                if (node.Features.Count > 0)
                    update.ReplaceFeatures[placed] = node.Features;
            }
            foreach (var edge in clipboard.OfType<Edge>())
            {
                Func<Node, Node> at = n => nodes.ContainsKey(n) ? nodes[n] : new Node(n.Position + offset, n.IsConnector);
                var points = edge.Points.Select(p => p + offset).ToList();
                var copy = new Edge(edge.Type, edge.IsCircle ? null : at(edge.NodBgn), edge.IsCircle ? null : at(edge.NodEnd), points, edge.IsConnector);
                InsertEdge(update, copy, false, true, edge.Features.Count > 0 ? edge.Features : null);
            }
            RebuildFaces(update, clipboard.OfType<Face>().Select(f => new KeyValuePair<Face, Vector>(f, offset)));
            return update;
        }

        private static T CopyFeatures<T>(SynevanShape shape, T copy) where T : SynevanShape
        {
            foreach (var feature in shape.Features)
                copy.Features[feature.Key] = feature.Value.CloneTo(copy);
            return copy;
        }

        /// <summary>
        /// Makes anew, at their new places, the nodes of whole (with those its edges and faces run
        /// through), the edges met at them and the circles of whole
        /// </summary>
        private GraphUpdate Transform(List<SynevanShape> whole, Func<Point, Point> move)
        {
            var update = new GraphUpdate();
            standsFor.Clear();
            var wholeEdges = whole.OfType<Edge>().Concat(whole.OfType<Face>().SelectMany(f => f.Edges.Select(k => k.Edge))).Distinct().ToList();
            var moved = new HashSet<Node>(whole.OfType<Node>().Concat(wholeEdges.SelectMany(e => e.GetNodes().Keys)).Where(Nodes.Contains));
            var edges = moved.SelectMany(n => n.Edges.Select(k => k.Edge)).Concat(wholeEdges.Where(e => e.IsCircle))
                .Distinct().Where(Edges.Contains).ToList();

            foreach (var edge in edges) RemoveEdge(update, edge);
            foreach (var node in moved) RemoveNode(update, node);

            var placed = new Dictionary<Node, Node>();
            foreach (var node in moved)
            {
                var copy = new Node(move(node.Position), node.IsConnector) { ID = node.ID };
                placed[node] = InsertNode(update, copy, true);
                if (placed[node] == copy && node.Features.Count > 0)
                    update.ReplaceFeatures[copy] = node.Features;
            }
            foreach (var edge in edges)
            {
                // an edge moved whole carries its inner points (an arc its centre) along
                var carried = edge.IsCircle || moved.Contains(edge.NodBgn) && moved.Contains(edge.NodEnd);
                var points = carried ? edge.Points.Select(move).ToList() : edge.Points.ToList();
                Func<Node, Node> at = n => n == null ? null : placed.ContainsKey(n) ? placed[n] : n;
                var copy = new Edge(edge.Type, at(edge.NodBgn), at(edge.NodEnd), points, edge.IsConnector) { ID = edge.ID };
                standsFor[copy] = edge;
                InsertEdge(update, copy, false, true, edge.Features.Count > 0 ? edge.Features : null);
            }
            RebuildFaces(update, null);
            return update;
        }
    }
}
