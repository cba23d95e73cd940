using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Synevan.Numeric;
using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// The result simplices of one shape: per simplex, the indices of its result points.
    /// </summary>
    public class ShapeResults
    {
        public int[,] Simplexes { get; set; }

        /// <summary>The feature types drawn on the deformed result points</summary>
        public HashSet<Type> DeformableFeatures { get; set; }

        /// <summary>The feature types drawn on the undeformed result points</summary>
        public HashSet<Type> StationaryFeatures { get; set; }

        /// <summary>The shape's result triangles, searched for the one holding a point</summary>
        public SimplexTree Trees { get; private set; }

        /// <summary>The result points as coordinate rows, as the triangles' search reads them</summary>
        public double[][] TreePoints { get; private set; }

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
            if (Simplexes == null || Simplexes.GetLength(1) != 3)
                return;
            TreePoints = points.Select(p => new[] { p.X, p.Y }).ToArray();
            Trees = new SimplexTree();
            for (int i = 0; i < Simplexes.GetLength(0); i++)
                Trees.Add(new TreeSimplex(3) { Nod = new[] { Simplexes[i, 0], Simplexes[i, 1], Simplexes[i, 2] } });
        }
    }
}
