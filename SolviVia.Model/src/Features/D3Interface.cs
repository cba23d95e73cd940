/*
 * Models an interface as a shear joint with an extra strength reduction factor that starts at 1.
 * Clone builds an interface without a material and relies on CopyFrom, whose base chain restores
 * Material and WeightType through D3Substance before the factor is copied.
 */
using Synevan.Data;
using Synevan.Localize;
using SolviVia.Model.Geometry;
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;

namespace SolviVia.Model.Features
{
    [ExclusiveGroup("D3ShearJoint")]
    public class D3Interface : D3ShearJoint
    {
        [LocalizedDisplayName("Nme_ReductionFactor"), ReportableAttribute(false)]
        public double StrengthReduction { get; set; }

        public D3Interface(Shape shape, OCTopoDS_Shape topo, Material material = null) : base(shape, topo, material)
        {
            StrengthReduction = 1;
        }

        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            var clone = new D3Interface(shapeClone, topo);
            clone.CopyFrom(this);
            return clone;
        }

        public override void CopyFrom(D3Feature other)
        {
            // Any other feature type, and null, is ignored entirely.
            if (other is D3Interface)
            {
                base.CopyFrom(other);
                this.StrengthReduction = (other as D3Interface).StrengthReduction;
            }
        }
    }
}
