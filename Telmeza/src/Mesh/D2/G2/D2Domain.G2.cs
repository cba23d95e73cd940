using System.Collections.Generic;
using Synevan.Data;
using Synevan.Shapes;

namespace Telmeza.Mesh.D2
{
    public partial class D2Domain
    {
        /// <summary>The boundary of the domain: the segments of the shapes bounding it.</summary>
        public D2Boundary Bnd = new D2Boundary();

        /// <summary>The material of the domain's solid (null when the shape has none).</summary>
        public Material Material => Shp.FeatureOfType<Solid>()?.Material;
    }

    /// <summary>The boundary of a domain as a list of segments.</summary>
    public class D2Boundary
    {
        public List<D2Segment> SegLst = new List<D2Segment>();
    }

    /// <summary>A boundary segment: the shape (edge) it lies on.</summary>
    public class D2Segment
    {
        public SynevanShape Edg;
    }
}
