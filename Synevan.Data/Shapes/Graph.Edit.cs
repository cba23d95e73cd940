using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Synevan.Numeric;

namespace Synevan.Shapes
{
    /// <summary>
    /// Changes of the plane graph. Each records in a GraphUpdate what it added and took out, so
    /// that Apply can undo and redo it. Nodes at one position are one node; plain (not connector)
    /// edges are split where they cross or touch other plain edges and nodes; the faces are the
    /// bounded regions the plain edges enclose, rebuilt after every change.
    /// </summary>
    public partial class Graph
    {
        private const double Tolerance = 1e-7;

        /// <summary>For the edges a change made in place of others: the edge each stands for</summary>
        protected readonly Dictionary<Edge, Edge> standsFor = new Dictionary<Edge, Edge>();

        /// <summary>
        /// Inserts a node or an edge. The end nodes of an edge join the nodes at their positions.
        /// With shape_update_edges the shape splits the plain edges it crosses or touches and is
        /// split by them. An edge running between the same two nodes as one in the graph replaces
        /// it (taking over its features) when replace is set, and is left out otherwise. The other
        /// two flags are not read.
        /// </summary>
        public GraphUpdate Insert(SynevanShape shape, bool shape_add_to_layer = false, bool shape_update_geometry = false, bool replace = false, bool shape_update_edges = true)
        {
            var update = new GraphUpdate();
            standsFor.Clear();
            if (shape is Node node)
                InsertNode(update, node, shape_update_edges);
            else if (shape is Edge edge)
                InsertEdge(update, edge, replace, shape_update_edges, null);
            RebuildFaces(update, null);
            return update;
        }

        /// <summary>
        /// Gives each new shape of the change copies of the features it takes over
        /// (GraphUpdate.ReplaceFeatures)
        /// </summary>
        public void TakeOverFeatures(GraphUpdate update)
        {
            foreach (var pair in update.ReplaceFeatures)
                foreach (var feature in pair.Value.Values.ToList())
                    pair.Key.Features[feature.GetType()] = feature.CloneTo(pair.Key);
        }

        /// <summary>True when the node, edge or face is in the graph</summary>
        public bool Contains(SynevanShape shape) =>
            shape is Node node ? Nodes.Contains(node) : shape is Edge edge ? Edges.Contains(edge) : shape is Face face && Faces.Contains(face);

        /// <summary>
        /// Redoes (forward) or undoes a recorded change: takes out what it took out and puts in
        /// what it made, or the other way round
        /// </summary>
        public void Apply(GraphUpdate update, bool forward)
        {
            var remove = forward ? (IEnumerable<SynevanShape>)update.oldFaces.Cast<SynevanShape>().Concat(update.oldEdges).Concat(update.oldNodes)
                : update.newFaces.Cast<SynevanShape>().Concat(update.newEdges).Concat(update.newNodes);
            var add = forward ? (IEnumerable<SynevanShape>)update.newNodes.Cast<SynevanShape>().Concat(update.newEdges).Concat(update.newFaces)
                : update.oldNodes.Cast<SynevanShape>().Concat(update.oldEdges).Concat(update.oldFaces);
            foreach (var shape in remove.ToList())
            {
                if (shape is Face face)
                {
                    Faces.Remove(face);
                    foreach (var key in face.Edges)
                        key.Edge.FaceKeys.RemoveAll(k => k.Key == face);
                }
                else if (shape is Edge edge)
                {
                    Edges.Remove(edge);
                    Unregister(edge);
                }
                else
                {
                    Nodes.Remove((Node)shape);
                }
            }
            foreach (var shape in add.ToList())
            {
                if (shape is Face face)
                {
                    if (Faces.Contains(face)) continue;
                    Faces.Add(face);
                    foreach (var key in face.Edges.Where(k => !k.Edge.FaceKeys.Any(f => f.Key == face)))
                        key.Edge.FaceKeys.Add(new KeyValuePair<Face, bool>(face, key.Forward));
                }
                else if (shape is Edge edge)
                {
                    if (Edges.Contains(edge)) continue;
                    Edges.Add(edge);
                    Register(edge);
                }
                else if (!Nodes.Contains((Node)shape))
                {
                    Nodes.Add((Node)shape);
                }
            }
        }

        #region nodes and edges

        private Node FindNode(Point position, bool connector) =>
            Nodes.FirstOrDefault(n => n.IsConnector == connector && (n.Position - position).Length < Tolerance);

        /// <summary>
        /// Puts the node in, or gives the node already at its position; a new plain node splits
        /// the plain edges it lies on when split is set
        /// </summary>
        protected Node InsertNode(GraphUpdate update, Node node, bool split)
        {
            if (Nodes.Contains(node))
                return node;
            var existing = FindNode(node.Position, node.IsConnector);
            if (existing != null)
                return existing;
            AddNode(update, node);
            if (split && !node.IsConnector)
                foreach (var edge in Edges.Where(e => !e.IsConnector && !e.IsCircle && e.NodBgn != node && e.NodEnd != node && OnEdge(e, node.Position)).ToList())
                    SplitEdge(update, edge, new List<Node> { node }, true);
            return node;
        }

        /// <summary>
        /// Puts the edge in (or the pieces it is split into); the pieces take over the features of
        /// the edge, or of inherit when given
        /// </summary>
        protected void InsertEdge(GraphUpdate update, Edge edge, bool replace, bool split, Dictionary<Type, SynevanFeature> inherit)
        {
            if (edge.IsCircle)
            {
                AddEdge(update, edge);
                if (inherit != null && inherit.Count > 0)
                    update.ReplaceFeatures[edge] = inherit;
                return;
            }
            var bgn = InsertNode(update, edge.NodBgn, split);
            if (bgn != edge.NodBgn) Rewire(edge, true, bgn);
            var end = InsertNode(update, edge.NodEnd, split);
            if (end != edge.NodEnd) Rewire(edge, false, end);
            if (bgn == end)
            {
                Unregister(edge);
                return;
            }

            var cuts = new List<Node>();
            if (split && !edge.IsConnector)
            {
                var line = edge.Polyline.ToList();
                foreach (var other in Edges.Where(e => e != edge && !e.IsConnector).ToList())
                {
                    var path = other.Polyline.ToList();
                    for (var i = 0; i + 1 < line.Count; i++)
                        for (var j = 0; j + 1 < path.Count; j++)
                        {
                            double s, t;
                            if (!Geometry.LineIntersection(line[i], line[i + 1], path[j], path[j + 1], out s, out t) || s < -1e-12 || s > 1 + 1e-12 || t < -1e-12 || t > 1 + 1e-12)
                                continue;
                            var p = line[i] + s * (line[i + 1] - line[i]);
                            if (other.Type == EdgeType.Spline)
                            {
                                // onto the arc itself: its polyline only runs near it
                                var radial = p - other.Center;
                                p = other.Center + other.Radius / radial.Length * radial;
                            }
                            if ((p - bgn.Position).Length < Tolerance || (p - end.Position).Length < Tolerance)
                                continue;
                            var node = FindNode(p, false) ?? InsertNode(update, new Node(p), true);
                            if (!cuts.Contains(node)) cuts.Add(node);
                        }
                }
                cuts.AddRange(Nodes.Where(n => !n.IsConnector && n != bgn && n != end && !cuts.Contains(n) && OnEdge(edge, n.Position)));
            }

            var features = inherit ?? (edge.Features.Count > 0 ? edge.Features : null);
            var pieces = cuts.Count == 0 ? new List<Edge> { edge } : SplitEdge(update, edge, cuts, false);
            foreach (var piece in pieces)
            {
                var twin = Edges.FirstOrDefault(e => e != piece && !e.IsCircle && e.Type == piece.Type &&
                    (e.NodBgn == piece.NodBgn && e.NodEnd == piece.NodEnd || e.NodBgn == piece.NodEnd && e.NodEnd == piece.NodBgn) &&
                    (piece.Type != EdgeType.Spline || (e.Center - piece.Center).Length < Tolerance));
                if (twin != null && !replace)
                {
                    Unregister(piece);
                    continue;
                }
                if (twin != null)
                {
                    if (piece.ID == 0) piece.ID = twin.ID;
                    var old = FeaturesOf(update, twin);
                    RemoveEdge(update, twin);
                    if (old != null && features == null)
                        update.ReplaceFeatures[piece] = old;
                }
                AddEdge(update, piece);
                if (features != null && (piece != edge || inherit != null))
                    update.ReplaceFeatures[piece] = features;
            }
        }

        /// <summary>
        /// Splits the edge at the nodes on it into pieces running the same way, which take over
        /// its features and number. With inGraph the edge is taken out and the pieces put in;
        /// otherwise the pieces are only made.
        /// </summary>
        private List<Edge> SplitEdge(GraphUpdate update, Edge edge, List<Node> at, bool inGraph)
        {
            var line = edge.Polyline.ToList();
            var stops = at.Select(n => new KeyValuePair<double, Node>(Along(line, n.Position), n))
                .Concat(new[] { new KeyValuePair<double, Node>(0, edge.NodBgn), new KeyValuePair<double, Node>(double.MaxValue, edge.NodEnd) })
                .OrderBy(p => p.Key).ToList();
            var features = inGraph ? FeaturesOf(update, edge) : null;
            Edge stands;
            if (!standsFor.TryGetValue(edge, out stands)) stands = edge;
            var pieces = new List<Edge>();
            for (var i = 0; i + 1 < stops.Count; i++)
            {
                List<Point> points;
                if (edge.Type == EdgeType.Spline)
                    points = new List<Point> { edge.Center };
                else
                    points = edge.Points.Where(p => { var a = Along(line, p); return a > stops[i].Key && a < stops[i + 1].Key; }).ToList();
                var piece = new Edge(edge.Type, stops[i].Value, stops[i + 1].Value, points, edge.IsConnector) { ID = i == 0 ? edge.ID : 0 };
                standsFor[piece] = stands;
                pieces.Add(piece);
            }
            if (inGraph)
            {
                RemoveEdge(update, edge);
                foreach (var piece in pieces)
                {
                    AddEdge(update, piece);
                    if (features != null)
                        update.ReplaceFeatures[piece] = features;
                }
            }
            else
            {
                Unregister(edge);
            }
            return pieces;
        }

        /// <summary>The length along the polyline to the point's foot on it</summary>
        private static double Along(List<Point> line, Point point)
        {
            double best = double.MaxValue, along = 0, result = 0;
            for (var i = 0; i + 1 < line.Count; i++)
            {
                var seg = line[i + 1] - line[i];
                var t = seg.LengthSquared > 0 ? Math.Max(0, Math.Min(1, Vector.Multiply(point - line[i], seg) / seg.LengthSquared)) : 0;
                var d = (point - (line[i] + t * seg)).Length;
                if (d < best - 1e-15)
                {
                    best = d;
                    result = along + t * seg.Length;
                }
                along += seg.Length;
            }
            return result;
        }

        /// <summary>True when the point lies on the edge, between its ends</summary>
        private static bool OnEdge(Edge edge, Point p)
        {
            if (edge.Type == EdgeType.Spline)
            {
                // on the circle, and within the run of the arc
                Point foot;
                return Math.Abs((p - edge.Center).Length - edge.Radius) < Tolerance * Math.Max(1, edge.Radius)
                    && edge.DistanceToPoint(p, out foot) < edge.Radius * 0.01;
            }
            Point nearest;
            return edge.DistanceToPoint(p, out nearest) < Tolerance;
        }

        private static Dictionary<Type, SynevanFeature> FeaturesOf(GraphUpdate update, SynevanShape shape)
        {
            Dictionary<Type, SynevanFeature> features;
            if (update.ReplaceFeatures.TryGetValue(shape, out features))
                return features;
            return shape.Features.Count > 0 ? shape.Features : null;
        }

        private static int NextId(IEnumerable<SynevanShape> shapes) => shapes.Select(s => s.ID).DefaultIfEmpty(0).Max() + 1;

        private void AddNode(GraphUpdate update, Node node)
        {
            Nodes.Add(node);
            if (node.ID == 0) node.ID = NextId(Nodes);
            if (!update.oldNodes.Remove(node)) update.newNodes.Add(node);
        }

        protected void RemoveNode(GraphUpdate update, Node node)
        {
            Nodes.Remove(node);
            if (update.newNodes.Remove(node)) update.ReplaceFeatures.Remove(node);
            else update.oldNodes.Add(node);
        }

        protected void AddEdge(GraphUpdate update, Edge edge)
        {
            if (!Edges.Contains(edge)) Edges.Add(edge);
            Register(edge);
            if (edge.ID == 0) edge.ID = NextId(Edges);
            if (!update.oldEdges.Remove(edge)) update.newEdges.Add(edge);
        }

        protected void RemoveEdge(GraphUpdate update, Edge edge)
        {
            Edges.Remove(edge);
            Unregister(edge);
            if (update.newEdges.Remove(edge)) update.ReplaceFeatures.Remove(edge);
            else update.oldEdges.Add(edge);
        }

        private static void Register(Edge edge)
        {
            if (edge.NodBgn != null && !edge.NodBgn.Edges.Any(k => k.Edge == edge && k.Forward))
                edge.NodBgn.Edges.Add(new EdgeKey(edge, true));
            if (edge.NodEnd != null && !edge.NodEnd.Edges.Any(k => k.Edge == edge && !k.Forward))
                edge.NodEnd.Edges.Add(new EdgeKey(edge, false));
        }

        private static void Unregister(Edge edge)
        {
            edge.NodBgn?.Edges.RemoveAll(k => k.Edge == edge);
            edge.NodEnd?.Edges.RemoveAll(k => k.Edge == edge);
        }

        private static void Rewire(Edge edge, bool begin, Node node)
        {
            var old = begin ? edge.NodBgn : edge.NodEnd;
            old.Edges.RemoveAll(k => k.Edge == edge && k.Forward == begin);
            if (begin) edge.NodBgn = node; else edge.NodEnd = node;
            node.Edges.Add(new EdgeKey(edge, begin));
        }

        #endregion

        #region faces

        /// <summary>
        /// Finds the bounded regions the plain edges enclose (each run counter-clockwise, its edges
        /// keyed with the way it runs them; each circle is one). The faces already standing for a
        /// region stay; the others go, and a new face takes over the features of the face it
        /// stands for: the one made of the edges its edges stand for, else the one holding it
        /// (among sources too, shifted by their offsets).
        /// </summary>
        protected void RebuildFaces(GraphUpdate update, IEnumerable<KeyValuePair<Face, Vector>> sources)
        {
            var outgoing = new Dictionary<Node, List<KeyValuePair<double, EdgeKey>>>();
            foreach (var edge in Edges.Where(e => !e.IsConnector && !e.IsCircle))
            {
                var line = edge.Polyline.ToList();
                Add(outgoing, edge.NodBgn, line[0].DirectionToPoint(line[1]), new EdgeKey(edge, true));
                Add(outgoing, edge.NodEnd, line[line.Count - 1].DirectionToPoint(line[line.Count - 2]), new EdgeKey(edge, false));
            }
            foreach (var list in outgoing.Values)
                list.Sort((a, b) => a.Key.CompareTo(b.Key));

            var cycles = new List<List<EdgeKey>>();
            var visited = new HashSet<EdgeKey>();
            foreach (var start in outgoing.Values.SelectMany(l => l.Select(p => p.Value)).ToList())
            {
                if (visited.Contains(start)) continue;
                var cycle = new List<EdgeKey>();
                for (var key = start; key != null && visited.Add(key);)
                {
                    cycle.Add(key);
                    var head = key.Forward ? key.Edge.NodEnd : key.Edge.NodBgn;
                    var list = outgoing[head];
                    var twin = list.FindIndex(p => p.Value.Edge == key.Edge && p.Value.Forward != key.Forward);
                    key = list[(twin - 1 + list.Count) % list.Count].Value;
                }
                if (Area(cycle) > 1e-12)
                    cycles.Add(cycle);
            }
            cycles.AddRange(Edges.Where(e => e.IsCircle && !e.IsConnector).Select(e => new List<EdgeKey> { new EdgeKey(e, true) }));

            var stale = Faces.Where(f => f.Type == FaceType.SynevanCAD).ToList();
            var made = new List<Face>();
            foreach (var cycle in cycles)
            {
                var same = stale.FirstOrDefault(f => f.Edges.Count == cycle.Count && cycle.All(k => f.Edges.Any(e => e.Edge == k.Edge && e.Forward == k.Forward)));
                if (same != null)
                {
                    stale.Remove(same);
                    continue;
                }
                var face = new Face(FaceType.SynevanCAD, cycle);
                Faces.Add(face);
                face.ID = NextId(Faces);
                update.newFaces.Add(face);
                made.Add(face);
            }
            foreach (var face in stale)
            {
                Faces.Remove(face);
                foreach (var key in face.Edges)
                    key.Edge.FaceKeys.RemoveAll(k => k.Key == face);
                if (update.newFaces.Remove(face)) update.ReplaceFeatures.Remove(face);
                else update.oldFaces.Add(face);
            }

            var before = update.oldFaces.Select(f => new KeyValuePair<Face, Vector>(f, new Vector())).Concat(sources ?? Enumerable.Empty<KeyValuePair<Face, Vector>>()).ToList();
            foreach (var face in made)
            {
                var edges = new HashSet<Edge>(face.Edges.Select(k => { Edge s; return standsFor.TryGetValue(k.Edge, out s) ? s : k.Edge; }));
                var source = before.Select(p => p.Key).FirstOrDefault(f => f.Edges.Count == edges.Count && f.Edges.All(k => edges.Contains(k.Edge)));
                if (source != null)
                {
                    // the same face, made anew: it keeps its number
                    face.ID = source.ID;
                }
                else
                {
                    var inner = InnerPoint(face);
                    source = inner.HasValue ? before.Where(p => p.Key.ContainsPoint(inner.Value - p.Value, false)).Select(p => p.Key).FirstOrDefault() : null;
                }
                var features = source == null ? null : FeaturesOf(update, source);
                if (features != null)
                    update.ReplaceFeatures[face] = features;
            }
        }

        private static void Add(Dictionary<Node, List<KeyValuePair<double, EdgeKey>>> outgoing, Node node, double angle, EdgeKey key)
        {
            List<KeyValuePair<double, EdgeKey>> list;
            if (!outgoing.TryGetValue(node, out list))
                outgoing[node] = list = new List<KeyValuePair<double, EdgeKey>>();
            list.Add(new KeyValuePair<double, EdgeKey>(angle, key));
        }

        private static List<Point> Run(IEnumerable<EdgeKey> keys)
        {
            var pts = new List<Point>();
            foreach (var key in keys)
            {
                var run = key.Edge.Polyline.ToList();
                if (!key.Forward) run.Reverse();
                pts.AddRange(run.Take(run.Count - 1));
            }
            return pts;
        }

        /// <summary>The signed area of the run (positive counter-clockwise)</summary>
        private static double Area(IEnumerable<EdgeKey> keys)
        {
            var pts = Run(keys);
            double area = 0;
            for (int i = 0, j = pts.Count - 1; i < pts.Count; j = i++)
                area += (pts[j].X - pts[i].X) * (pts[j].Y + pts[i].Y);
            return area / 2;
        }

        /// <summary>A point just inside the face, beside the middle of one of its segments</summary>
        private static Point? InnerPoint(Face face)
        {
            var pts = Run(face.Edges);
            var bounds = face.Bounds;
            var step = 1e-6 * Math.Max(bounds.Width, bounds.Height);
            for (var i = 0; i < pts.Count; i++)
            {
                var a = pts[i];
                var b = pts[(i + 1) % pts.Count];
                var d = b - a;
                if (d.Length == 0) continue;
                d.Normalize();
                foreach (var side in new[] { 1.0, -1.0 })
                {
                    var p = a + (b - a) / 2 + side * step * new Vector(-d.Y, d.X);
                    if (face.ContainsPoint(p, false))
                        return p;
                }
            }
            return null;
        }

        #endregion
    }
}
