/*
 * Declares a concrete facet with no state of its own; CopyFrom acts only when the source is a
 * shell and then defers to D3Facet for orientation, interfaces and substance values. Clone
 * constructs without a material, which that copy restores from the source.
 */
using Synevan.Data;
using SolviVia.Model.Geometry;
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;

namespace SolviVia.Model.Features
{
    [ExclusiveGroup("D3Plate")]
    [ExclusiveGroup("D3Support")]
    [ExclusiveGroup("D3ShearJoint")]
    [ExclusiveGroup("D3Panel")]
    public class D3Shell : D3Facet
    {
        public D3Shell(Shape shape, OCTopoDS_Shape topo, Material material = null) : base(shape, topo, material)
        {
        }
        
        #region Clone, CopyFrom
        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            var clone = new D3Shell(shapeClone, topo);
            clone.CopyFrom(this);
            return clone;
        }

        public override void CopyFrom(D3Feature other)
        {
            if (other is D3Shell)
                base.CopyFrom(other);
        }
        #endregion
    }
}
