/*
 * Declares a substance feature with no state beyond D3Substance; Clone constructs without a
 * material on the cloned shape and topology, and CopyFrom, which acts only on another shear joint
 * or a subclass, then copies Material and WeightType in.
 */
using Synevan.Data;
using Synevan.Localize;
using SolviVia.Model.Geometry;
using VelreNex;
using SolviVia.Common.Extensions;

namespace SolviVia.Model.Features
{
    [ExclusiveGroup("D3Panel")]
    [ExclusiveGroup("D3Plate")]
    [ExclusiveGroup("D3Shell")]
    public class D3ShearJoint : D3Substance
    {
        public D3ShearJoint(Shape shape, OCTopoDS_Shape topo, Material material = null) : base(shape, topo, material)
        {
        }

        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            var clone = new D3ShearJoint(shapeClone, topo);
            clone.CopyFrom(this);
            return clone;
        }
        
        public override void CopyFrom(D3Feature other)
        {
            if (other is D3ShearJoint)
                base.CopyFrom(other);
        }
    }
}
