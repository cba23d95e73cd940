using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// A connector (anchor) along an edge, optionally prestressed.
    /// </summary>
    public class Connector : Structural
    {
        public Connector(Edge edge)
            : base(edge)
        {
        }

        public EYesNo UsePrestress { get; set; }

        public double Prestress { get; set; }

        public double PrestressForce { get; set; }
    }
}
