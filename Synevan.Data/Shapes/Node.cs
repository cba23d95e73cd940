using System.Collections.Generic;
using System.Windows;

namespace Synevan.Shapes
{
    /// <summary>
    /// A point of the model and the edges meeting there.
    /// </summary>
    public partial class Node : SynevanShape
    {
        public Node(Point position, bool isConnector)
        {
            Position = position;
            IsConnector = isConnector;
        }

        public Point Position { get; set; }

        /// <summary>
        /// True for a node of a connector (an anchor's or a result point's node), which plain
        /// geometry never joins.
        /// </summary>
        public bool IsConnector { get; }

        public List<EdgeKey> Edges { get; } = new List<EdgeKey>();

        public override int Lvl => 0;

        public override double[] Normal(Point point, bool outward) => new double[2];
    }
}
