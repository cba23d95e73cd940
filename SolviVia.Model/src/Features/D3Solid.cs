/*
 * Represents a solid substance feature that adds no state of its own. Clone builds a new solid on
 * the given shape and topology with no material passed, and CopyFrom delegates to the substance
 * copy only when the source is also a D3Solid.
 */
using VelreNex;

using SolviVia.Common;
using SolviVia.Model.Geometry;

namespace SolviVia.Model.Features
{
    using Synevan.Data;

    /// <summary>
    /// The solid.
    /// </summary>
    public class D3Solid : D3Substance
    {
        #region Constructors and Destructors

        public D3Solid(Shape shape, OCTopoDS_Shape topo, Material material = null)
            : base(shape, topo, material) { }

        #endregion

        #region Public Methods and Operators

        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            var clone = new D3Solid(shapeClone, topo);

            clone.CopyFrom(this);

            return clone;
        }

        public override void CopyFrom(D3Feature other)
        {
            if (other is D3Solid)
            {
                base.CopyFrom(other);
            }
        }

        #endregion
    }
}
