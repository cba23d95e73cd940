using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// An anchor fixed at a node, running at the inclination angle (degrees) over its free length;
    /// meshing replaces it with a connector edge to a supported far end.
    /// </summary>
    public class FixedEndAnchor : SynevanFeature
    {
        public FixedEndAnchor(Node node)
            : base(node)
        {
        }

        public double InclinationAngle { get; set; }

        public double EquivLength { get; set; }

        public Material Material { get; set; }

        public EYesNo UsePrestress { get; set; }

        public double Prestress { get; set; }

        public double PrestressForce { get; set; }
    }
}
