using System.Collections.Generic;

namespace Synevan.Shapes
{
    /// <summary>
    /// What an insertion into the graph changed: the edges it made, and for each new edge the edge
    /// whose features it takes over
    /// </summary>
    public partial class GraphUpdate
    {
        public List<Edge> newEdges { get; } = new List<Edge>();

        public Dictionary<Edge, Edge> ReplaceFeatures { get; } = new Dictionary<Edge, Edge>();

        /// <summary>
        /// Takes in the changes of a later insertion
        /// </summary>
        public void Add(GraphUpdate other)
        {
            newEdges.AddRange(other.newEdges);
            newNodes.AddRange(other.newNodes);
            foreach (var pair in other.ReplaceFeatures)
                ReplaceFeatures[pair.Key] = pair.Value;
        }
    }
}
