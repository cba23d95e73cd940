using System.Collections.Generic;
using System.Windows;

namespace Synevan.Shapes
{
    /// <summary>
    /// A point of the model and the edges meeting there.
    /// </summary>
    public partial class Node : SynevanShape
    {
        public Node(Point position, bool isModelNode)
        {
            Position = position;
            IsModelNode = isModelNode;
        }

        public Point Position { get; set; }

        /// <summary>
        /// False for a node added by the program (e.g. the far end of an anchor).
        /// </summary>
        public bool IsModelNode { get; }

        public List<EdgeKey> Edges { get; } = new List<EdgeKey>();

        public override int Lvl => 0;

        public override double[] Normal(Point point, bool outward) => new double[2];
    }
}
