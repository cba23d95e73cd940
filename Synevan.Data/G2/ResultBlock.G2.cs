/*
 * Lists the shapes of the block whose result simplices use a given result point, by scanning each
 * shape's two-dimensional simplex table; shapes without a table are passed over.
 */
using System.Collections.Generic;
using System.Linq;
using Synevan.Shapes;

namespace Synevan.Data
{
    public partial class ResultBlock
    {
        /// <summary>
        /// The shapes whose result simplices use the result point.
        /// </summary>
        public IEnumerable<SynevanShape> Find(int point)
        {
            foreach (var shapeResults in ShapeResults.Values.Where(r => r.Simplexes != null))
            {
                var smp = shapeResults.Simplexes;
                bool found = false;
                // Both loops stop at the first match, so each shape is yielded at most once.
                for (int i = 0; i < smp.GetLength(0) && !found; i++)
                    for (int j = 0; j < smp.GetLength(1) && !found; j++)
                        found = smp[i, j] == point;
                if (found) yield return shapeResults.Shape;
            }
        }
    }
}
