/*
 * Declares the point load variant whose LoadOption is set to Fixed after the base constructor;
 * Clone builds a fresh instance on the cloned shape and topology and then copies this load's state
 * into it with CopyFrom.
 */
using Synevan.Data;
using Synevan.Localize;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Model.Attributes;
using SolviVia.Model.Geometry;
using VelreNex;

namespace SolviVia.Model.Features
{
    [LocalizedDescription("Des_FixedPointLoad")]
    [LocalizedCategory("Cat_Loads")]
    public class D3FixedPointLoad : D3PointLoad
    {
        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            var clone = new D3FixedPointLoad(shapeClone, topo);
            clone.CopyFrom(this);
            return clone;
        }

        public D3FixedPointLoad(Shape shape, OCTopoDS_Shape topo) : base(shape, topo)
        {
            LoadOption = ELoadOption.Fixed;
        }
    }
}
