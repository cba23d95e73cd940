/*
 * Declares the distributed load variant whose LoadOption is set to Multiplier after the base
 * constructor; Clone constructs a new instance on the cloned shape and topology and then copies
 * this load's state into it through CopyFrom.
 */
using Synevan.Localize;
using Synevan.Data;
using SolviVia.Model.Geometry;
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;

namespace SolviVia.Model.Features
{
    [LocalizedDescription("Des_MultiplierDistributedLoad")]
    [LocalizedCategory("Cat_Loads")]
    public class D3MultiplierDistributedLoad : D3DistributedLoad
    {
        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            var clone = new D3MultiplierDistributedLoad(shapeClone, topo);
            clone.CopyFrom(this);
            return clone;
        }

        public D3MultiplierDistributedLoad(Shape shape, OCTopoDS_Shape topo) : base(shape, topo)
        {
            LoadOption = ELoadOption.Multiplier;
        }
    }
}
