/*
 * Declares the line load variant with LoadOption Fixed; Clone first gets the four-component
 * defaults from the D3LineLoad constructor on the cloned shape and topology, then copies this
 * load's state over them through CopyFrom.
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
    [LocalizedCategory("Cat_Loads")]
    [LocalizedDescription("Fixed Line Load")]
    public class D3FixedLineLoad : D3LineLoad
    {
        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            var clone = new D3FixedLineLoad(shapeClone, topo);
            clone.CopyFrom(this);
            return clone;
        }

        public D3FixedLineLoad(Shape shape, OCTopoDS_Shape topo) : base(shape, topo)
        {
            LoadOption = ELoadOption.Fixed;
        }
    }
}
