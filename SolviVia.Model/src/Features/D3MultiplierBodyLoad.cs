/*
 * Declares the body load variant with LoadOption Multiplier, assigned after the D3BodyLoad
 * constructor sets specific-weight units and the downward vector; Clone builds a fresh instance on
 * the cloned shape and topology, then CopyFrom copies the unit labels and base load state.
 */
using Synevan.Localize;
using Synevan.Data;
using SolviVia.Model.Geometry;
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;

namespace SolviVia.Model.Features
{
    [LocalizedDescription("Des_MultiplierBodyLoad")]
    [LocalizedCategory("Cat_Loads")]
    public class D3MultiplierBodyLoad : D3BodyLoad
    {
        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            var clone = new D3MultiplierBodyLoad(shapeClone, topo);
            clone.CopyFrom(this);
            return clone;
        }

        public D3MultiplierBodyLoad(Shape shape, OCTopoDS_Shape topo) : base(shape, topo)
        {
            LoadOption = ELoadOption.Multiplier;
        }
    }
}
