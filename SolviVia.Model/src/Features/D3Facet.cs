/*
 * Provides the shared base for surface-like substances, holding an orientation and two interface
 * features for the plus and minus sides, each built on the facet's own shape and topology without
 * a material.
 */
using Synevan.Data;
using SolviVia.Model.Geometry;
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Model.Attributes;
using System.ComponentModel;

namespace SolviVia.Model.Features
{
    [MeshRelated]
    public abstract class D3Facet : D3Substance
    {

        [Browsable(false)]
        public D3Orientation Orientation { get; set; }

        [Browsable(false)]
        public D3Interface InterfacePlus { get; set; }

        [Browsable(false)]
        public D3Interface InterfaceMinus { get; set; }

        public D3Facet(Shape shape, OCTopoDS_Shape topo, Material material) : base(shape, topo, material)
        {
            InterfacePlus = new D3Interface(shape, topo);
            InterfaceMinus = new D3Interface(shape, topo);
        }

        public override void CopyFrom(D3Feature other)
        {
            if (other is D3Facet)
            {
                base.CopyFrom(other);
                var otherFacet = other as D3Facet;
                this.Orientation = otherFacet.Orientation;
                // The interfaces are filled in place rather than replaced, so a clone keeps
                // interfaces bound to its own shape; a null source interface changes nothing
                // because D3Interface.CopyFrom ignores anything that is not a D3Interface.
                if (this.InterfacePlus != null)
                    this.InterfacePlus.CopyFrom(otherFacet.InterfacePlus);
                if (this.InterfaceMinus != null)
                    this.InterfaceMinus.CopyFrom(otherFacet.InterfaceMinus);

            }
        }
    }
}
