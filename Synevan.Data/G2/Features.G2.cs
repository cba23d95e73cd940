using Synevan.Shapes;

namespace Synevan.Data
{
    public partial class Plate
    {
        /// <summary>The interface materials on the minus and plus sides of the plate.</summary>
        public Material InterfaceMinus { get; set; }

        public Material InterfacePlus { get; set; }

        /// <summary>The hinge materials at the plate's begin and end (null: no hinge).</summary>
        public Material HingeBegin { get; set; }

        public Material HingeEnd { get; set; }
    }

    public partial class GeoGrid
    {
        /// <summary>The interface materials on the minus and plus sides of the geogrid.</summary>
        public Material InterfaceMinus { get; set; }

        public Material InterfacePlus { get; set; }
    }

    public partial class Pile
    {
        /// <summary>The shape the pile lies along.</summary>
        public SynevanShape RelatedShape => Shape;

        public EElasticZone ElasticZone { get; set; }

        /// <summary>The radius of a circular elastic zone.</summary>
        public double ElasticRadius { get; set; }

        public EYesNo IsEmbedded { get; set; }

        public EPileBaseLocation BaseLocation { get; set; }
    }

    /// <summary>A shear joint along an edge, made of its interface material.</summary>
    public class ShearJoint : Structural
    {
        public ShearJoint(SynevanShape shape)
            : base(shape)
        {
        }
    }

    /// <summary>
    /// A flow boundary condition on an edge: a head or a pressure fixed at its begin and end.
    /// </summary>
    public class FlowBC : SynevanFeature
    {
        public FlowBC(SynevanShape shape)
            : base(shape)
        {
        }

        public EFlowBCType Type { get; set; }

        public double BeginFH { get; set; }

        public double EndFH { get; set; }

        public double BeginFP { get; set; }

        public double EndFP { get; set; }

        /// <summary>The side of the edge the condition acts on</summary>
        public EEdgeSide Side { get; set; }

        /// <summary>A drain: the water pressure is held at zero along the edge</summary>
        public bool IsDrain => Type == EFlowBCType.eFixedPressure && BeginFP == 0 && EndFP == 0;
    }

    public partial class Material
    {
        /// <summary>True when no water flows through the material.</summary>
        public bool IsImpermeable { get; set; }
    }

    public partial class ResultVariable
    {
        /// <summary>The category the variable is listed under.</summary>
        public string Category { get; set; }
    }
}
