/*
 * Declares the body load whose LoadOption is Fixed, set after the D3BodyLoad defaults; Clone
 * builds a fresh instance on the cloned shape and topology, then CopyFrom copies this load's unit
 * labels and base load state into it.
 */
using Synevan.Localize;
using Synevan.Data;
using SolviVia.Model.Geometry;
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;

namespace SolviVia.Model.Features
{
    [LocalizedDescription("Des_FixedBodyLoad")]
    [LocalizedCategory("Cat_Loads")]
    public class D3FixedBodyLoad : D3BodyLoad
    {
        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            var clone = new D3FixedBodyLoad(shapeClone, topo);
            clone.CopyFrom(this);
            return clone;
        }

        public D3FixedBodyLoad(Shape shape, OCTopoDS_Shape topo) : base(shape, topo)
        {
            LoadOption = ELoadOption.Fixed;
        }
    }
}
