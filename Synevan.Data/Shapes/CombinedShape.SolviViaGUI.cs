using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Synevan.Shapes
{
    /// <summary>
    /// Several shapes selected together and shown as one in the property grid
    /// </summary>
    public class CombinedShape : SynevanShape
    {
        public CombinedShape(IEnumerable<SynevanShape> shapes)
        {
            Shapes = new List<SynevanShape>(shapes);
        }

        public List<SynevanShape> Shapes { get; }

        /// <summary>The highest level among the shapes</summary>
        public override int Lvl => Shapes.Count == 0 ? 0 : Shapes.Max(s => s.Lvl);

        public override double[] Normal(Point point, bool outward) => new double[2];
    }
}
