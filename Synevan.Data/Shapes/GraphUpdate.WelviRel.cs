using System;
using System.Collections.Generic;
using System.Linq;

namespace Synevan.Shapes
{
    public partial class GraphUpdate
    {
        /// <summary>The nodes the change made</summary>
        public List<Node> newNodes { get; } = new List<Node>();

        /// <summary>The faces the change made</summary>
        public List<Face> newFaces { get; } = new List<Face>();

        /// <summary>The shapes the change took out of the graph</summary>
        public List<Node> oldNodes { get; } = new List<Node>();

        public List<Edge> oldEdges { get; } = new List<Edge>();

        public List<Face> oldFaces { get; } = new List<Face>();

        /// <summary>
        /// The shapes to draw anew after the change: the new edges and nodes, the nodes on the new
        /// edges and the edges met there (a selection transform hid these, though the change may keep them)
        /// </summary>
        public IEnumerable<SynevanShape> ShapesToRedraw
        {
            get
            {
                var nodes = newEdges.SelectMany(e => e.GetNodes().Keys).Concat(newNodes).Distinct().ToList();
                return newEdges.Cast<SynevanShape>().Concat(nodes).Concat(nodes.SelectMany(n => n.Edges.Select(k => k.Edge))).Distinct();
            }
        }
    }
}
