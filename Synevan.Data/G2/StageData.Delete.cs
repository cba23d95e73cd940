using System.Collections.Generic;
using System.Linq;
using Synevan.Shapes;

namespace Synevan.Data
{
    public partial class StageData
    {
        /// <summary>
        /// Takes the shapes out of the model: an edge, a node with its edges, a face with the
        /// edges no other face runs along; nodes left without edges go with their last edge.
        /// The faces are rebuilt after. Returns the change, for undo (Apply).
        /// </summary>
        public GraphUpdate Delete(IEnumerable<SynevanShape> shapes)
        {
            var update = new GraphUpdate();
            standsFor.Clear();
            var edges = new HashSet<Edge>();
            var nodes = new HashSet<Node>();
            foreach (var shape in shapes)
            {
                if (shape is Edge edge)
                    edges.Add(edge);
                else if (shape is Node node)
                {
                    nodes.Add(node);
                    edges.UnionWith(node.Edges.Select(k => k.Edge));
                }
                else if (shape is Face face)
                    edges.UnionWith(face.Edges.Select(k => k.Edge).Where(e => e.GetFaces().All(f => f == face)));
            }
            foreach (var edge in edges.Where(Edges.Contains).ToList())
            {
                RemoveEdge(update, edge);
                foreach (var end in new[] { edge.NodBgn, edge.NodEnd }.Where(n => n != null && n.Edges.Count == 0))
                    nodes.Add(end);
            }
            foreach (var node in nodes.Where(n => Nodes.Contains(n) && n.Edges.Count == 0).ToList())
                RemoveNode(update, node);
            RebuildFaces(update, null);
            return update;
        }
    }
}
