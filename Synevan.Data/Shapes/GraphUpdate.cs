using System;
using System.Collections.Generic;

namespace Synevan.Shapes
{
    /// <summary>
    /// What a change of the graph did: the shapes it made and the shapes it took out, and for
    /// each new shape the features (by type) of the shape it stands for, which it takes over
    /// </summary>
    public partial class GraphUpdate
    {
        public List<Edge> newEdges { get; } = new List<Edge>();

        public Dictionary<SynevanShape, Dictionary<Type, SynevanFeature>> ReplaceFeatures { get; } = new Dictionary<SynevanShape, Dictionary<Type, SynevanFeature>>();

        /// <summary>
        /// Takes in the changes of a later change
        /// </summary>
        public void Add(GraphUpdate other)
        {
            newEdges.AddRange(other.newEdges);
            newNodes.AddRange(other.newNodes);
            newFaces.AddRange(other.newFaces);
            oldEdges.AddRange(other.oldEdges);
            oldNodes.AddRange(other.oldNodes);
            oldFaces.AddRange(other.oldFaces);
            foreach (var pair in other.ReplaceFeatures)
                ReplaceFeatures[pair.Key] = pair.Value;
        }
    }
}
