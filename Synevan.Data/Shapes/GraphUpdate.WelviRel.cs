using System;
using System.Collections.Generic;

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
    }
}
