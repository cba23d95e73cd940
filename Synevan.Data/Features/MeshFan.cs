using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// A mesh fan at a node: elements spread around it up to the fan angle (degrees).
    /// </summary>
    public class MeshFan : SynevanFeature
    {
        public MeshFan(Node node)
            : base(node)
        {
        }

        public double FanAngle { get; set; }
    }
}
