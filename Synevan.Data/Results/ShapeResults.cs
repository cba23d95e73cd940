using System.Collections.Generic;
using System.Windows;
using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// The result simplices of one shape: per simplex, the indices of its result points.
    /// </summary>
    public class ShapeResults
    {
        public int[,] Simplexes { get; set; }

        public List<SynevanFeature> DeformableFeatures { get; set; }

        public SynevanShape Shape { get; private set; }

        public Point[] Points { get; private set; }

        public Rect Bounds { get; private set; } = Rect.Empty;

        /// <summary>
        /// Keeps the shape's result points and their bounds for point lookups.
        /// </summary>
        public void BuildTree(SynevanShape shape, Point[] points)
        {
            Shape = shape;
            Points = points;
            var bounds = Rect.Empty;
            foreach (var p in points)
                bounds.Union(p);
            Bounds = bounds;
        }
    }
}
