using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// A support of a structural end at a node.
    /// </summary>
    public class PlateBC : SynevanFeature
    {
        public PlateBC(Node node)
            : base(node)
        {
        }
    }
}
