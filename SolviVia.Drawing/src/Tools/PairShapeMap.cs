/*
 * Fixes the generic PairMap to Shape, passing the old and new shapes unchanged to the base
 * constructor.
 */
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Tools {
    public class PairShapeMap : PairMap<Shape> {
        public PairShapeMap(Shape oldItem, Shape newItem) : base(oldItem, newItem) { }
    }

}
