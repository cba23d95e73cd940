using System.Windows;

namespace Synevan.Shapes
{
    public partial class Node
    {
        /// <summary>A model (not connector) node at the position</summary>
        public Node(Point position) : this(position, false)
        {
        }
    }
}
