using System;
using System.Linq;
using System.Windows;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Shapes;
using Telmeza.Mesh.D2;

namespace Synevan.Analysis.G2
{
    /// <summary>
    /// Conversions between coordinate arrays and plane points and vectors, and simplex lookups the
    /// engine uses.
    /// </summary>
    internal static class G2Geometry
    {
        public static Point ToPoint(this double[] a) => new Point(a[0], a.Length > 1 ? a[1] : 0);

        public static Vector ToVector(this double[] a) => new Vector(a[0], a.Length > 1 ? a[1] : 0);

        public static double[] ToArray(this Point p) => new[] { p.X, p.Y };

        public static double[] ToArray(this Vector v) => new[] { v.X, v.Y };

        public static Point Mult(this Point p, double f) => new Point(p.X * f, p.Y * f);

        /// <summary>The unit normal of the shape at the point.</summary>
        public static Vector Normal(this SynevanShape shp, Point point) => shp.Normal(point, false).ToVector();

        /// <summary>A hash of the coordinates, equal for equal arrays.</summary>
        public static long GetArrayHashCode(this double[] a)
        {
            long hash = 17;
            foreach (double x in a) hash = hash * 31 + x.GetHashCode();
            return hash;
        }

        /// <summary>The index of the simplex vertex at crd (within 1e-9), or -1.</summary>
        public static int FindNode(this DSimplex smp, double[] crd)
        {
            for (int i = 0; i < smp.Nod.Length; i++)
                if (Vec.Equal(smp.Nod[i].Crd, crd, 1e-9)) return i;
            return -1;
        }

        /// <summary>
        /// True when every vertex of the simplex is a node added after the first str nodes and
        /// before stp (i.e. inside the level, not on its boundary).
        /// </summary>
        public static bool IsInternal(this D2Simplex smp, int str, int stp)
        {
            return smp.Nod.All(n => n.ID >= str && n.ID < stp);
        }

        /// <summary>The normal of the simplex (in the row of the basis mtx); row is not used.</summary>
        public static double[] Normal(this DSimplex smp, ref double[] normal, double[,] mtx, int row)
        {
            return smp.Normal(ref normal, mtx);
        }

        /// <summary>The area of the triangle (or length of the segment) on the given points.</summary>
        public static double Volume(this TreeSimplex smp, double[][] points)
        {
            double[] a = points[smp.Nod[0]], b = points[smp.Nod[1]];
            if (smp.Nod.Length < 3) return Math.Sqrt((b[0] - a[0]) * (b[0] - a[0]) + (b[1] - a[1]) * (b[1] - a[1]));
            double[] c = points[smp.Nod[2]];
            return 0.5 * Math.Abs((b[0] - a[0]) * (c[1] - a[1]) - (c[0] - a[0]) * (b[1] - a[1]));
        }
    }
}
