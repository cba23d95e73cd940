using System.Collections.Generic;

namespace Synevan.Shapes
{
    public partial class GraphUpdate
    {
        /// <summary>The nodes the insertion made</summary>
        public List<Node> newNodes { get; } = new List<Node>();
    }
}
