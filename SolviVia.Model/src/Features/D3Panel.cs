/*
 * Declares a concrete facet with no state of its own; copying acts only when the source is a
 * panel, and D3Facet then does the work, including filling this panel's plus and minus interfaces.
 * Clone constructs without a material, which CopyFrom restores from the source.
 */
using Synevan.Data;
using SolviVia.Model.Geometry;
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;

namespace SolviVia.Model.Features
{
    [ExclusiveGroup("D3ShearJoint")]
    [ExclusiveGroup("D3Plate")]
    [ExclusiveGroup("D3Shell")]
    [ExclusiveGroup("D3Support")]
    public class D3Panel : D3Facet
    {
        public D3Panel(Shape shape, OCTopoDS_Shape topo, Material material = null) : base(shape, topo, material)
        {
        }
        
        #region Clone, CopyFrom
        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            var clone = new D3Panel(shapeClone, topo);
            clone.CopyFrom(this);
            return clone;
        }

        public override void CopyFrom(D3Feature other)
        {
            if (other is D3Panel)
                base.CopyFrom(other);
        }
        #endregion
    }
}
