/*
 * Declares the distributed load variant whose LoadOption is set to Fixed after the base
 * constructor runs; Clone creates a new instance on the cloned shape and topology and then copies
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
    [LocalizedDescription("Des_FixedDistributedLoad")]
    [LocalizedCategory("Cat_Loads")]
    public class D3FixedDistributedLoad : D3DistributedLoad
    {
        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            var clone = new D3FixedDistributedLoad(shapeClone, topo);
            clone.CopyFrom(this);
            return clone;
        }

        public D3FixedDistributedLoad(Shape shape, OCTopoDS_Shape topo) : base(shape, topo)
        {
            LoadOption = ELoadOption.Fixed;
        }
    }
}
