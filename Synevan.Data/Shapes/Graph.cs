using System.Collections.Generic;

namespace Synevan.Shapes
{
    /// <summary>
    /// The plane model as nodes, edges and faces.
    /// </summary>
    public partial class Graph
    {
        public List<Node> Nodes { get; } = new List<Node>();

        public List<Edge> Edges { get; } = new List<Edge>();

        public List<Face> Faces { get; } = new List<Face>();
    }
}
