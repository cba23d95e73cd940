using System.Collections.Generic;

namespace Synevan.Numeric
{
    /// <summary>A result domain: its simplices, given by result node indices.</summary>
    public class TreeDomain
    {
        public int ID;
        public int Lvl;
        public List<TreeSimplex> Smp = new List<TreeSimplex>();

        public TreeDomain(int id, int lvl)
        {
            ID = id;
            Lvl = lvl;
        }
    }

    public class TreeSimplex
    {
        public int[] Nod;

        public TreeSimplex(int numNod)
        {
            Nod = new int[numNod];
        }
    }

    /// <summary>The triangles of a result domain, searched for the one holding a point.</summary>
    public class SimplexTree : List<TreeSimplex>
    {
        /// <summary>
        /// The triangle holding pnt, or when none does the one whose centre is nearest (none when
        /// dis comes in as 0: only a holding one then); bar gets the barycentric coordinates of pnt
        /// in it and dis the distance to its centre (0 inside).
        /// The hint, when given, picks among the triangles holding pnt on their common side.
        /// </summary>
        public TreeSimplex FindSimplex(double[] pnt, ref double[] bar, double[][] points, ref double dis, object unused, double[] hnt)
        {
            TreeSimplex best = null;
            foreach (var smp in this)
            {
                if (smp.Nod.Length != 3) continue;
                double[] a = points[smp.Nod[0]], b = points[smp.Nod[1]], c = points[smp.Nod[2]];
                double det = (b[0] - a[0]) * (c[1] - a[1]) - (c[0] - a[0]) * (b[1] - a[1]);
                if (det == 0) continue;
                var q = hnt ?? pnt;
                double x = ((q[0] - a[0]) * (c[1] - a[1]) - (c[0] - a[0]) * (q[1] - a[1])) / det;
                double y = ((b[0] - a[0]) * (q[1] - a[1]) - (q[0] - a[0]) * (b[1] - a[1])) / det;
                double xp = ((pnt[0] - a[0]) * (c[1] - a[1]) - (c[0] - a[0]) * (pnt[1] - a[1])) / det;
                double yp = ((b[0] - a[0]) * (pnt[1] - a[1]) - (pnt[0] - a[0]) * (b[1] - a[1])) / det;
                bool inside = x >= -1e-9 && y >= -1e-9 && x + y <= 1 + 1e-9;
                double cx = (a[0] + b[0] + c[0]) / 3 - pnt[0], cy = (a[1] + b[1] + c[1]) / 3 - pnt[1];
                double d = inside ? 0 : System.Math.Sqrt(cx * cx + cy * cy);
                if (inside || (best == null || d < dis) && dis != 0)
                {
                    best = smp;
                    dis = d;
                    bar = new[] { 1 - xp - yp, xp, yp };
                    if (inside) break;
                }
            }
            return best;
        }
    }
}
