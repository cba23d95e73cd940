using System.Collections.Generic;
using System.Linq;

namespace Synevan.Numeric
{
    public static partial class Topology
    {
        /// <summary>
        /// The strain components of a dim-dimensional body by the axes they couple: the normal
        /// components first (k, k), then the shear components xy, yz, zx (for dim 2: xy).
        /// </summary>
        public static int[,] SetDfm(int dim)
        {
            int num = dim + dim * (dim - 1) / 2;
            var dfm = new int[num, 2];
            for (int k = 0; k < dim; k++) { dfm[k, 0] = k; dfm[k, 1] = k; }
            for (int k = dim; k < num; k++)
            {
                int a = k - dim;
                dfm[k, 0] = a;
                dfm[k, 1] = (a + 1) % dim;
            }
            return dfm;
        }

        /// <summary>
        /// Laplacian smoothing: itr times, every free node moves the fraction fct of the way to the
        /// (wgh-weighted, else plain) mean of its neighbours nbr. Nodes numbered below numFix,
        /// those in fixSet and those marked true in fix stay where they are.
        /// </summary>
        public static void SmoothLaplace(Dictionary<int, List<int>> nbr, int numFix, int itr, double fct, Dictionary<int, double> wgh,
                                         Dictionary<int, double[]> crd, HashSet<int> fixSet, Dictionary<int, bool> fix)
        {
            var free = crd.Keys.Where(n => n >= numFix && !(fixSet?.Contains(n) ?? false) && !(fix != null && fix.TryGetValue(n, out bool f) && f)
                                           && nbr.ContainsKey(n) && nbr[n].Count > 0).ToList();
            for (int k = 0; k < itr; k++)
            {
                var moved = new Dictionary<int, double[]>();
                foreach (int n in free)
                {
                    var x = crd[n];
                    var avg = new double[x.Length];
                    double sum = 0;
                    foreach (int m in nbr[n])
                    {
                        double w = wgh != null && wgh.TryGetValue(m, out double v) ? v : 1;
                        for (int j = 0; j < x.Length; j++) avg[j] += w * crd[m][j];
                        sum += w;
                    }
                    if (sum == 0) continue;
                    var y = new double[x.Length];
                    for (int j = 0; j < x.Length; j++) y[j] = x[j] + fct * (avg[j] / sum - x[j]);
                    moved[n] = y;
                }
                foreach (var e in moved) e.Value.CopyTo(crd[e.Key], 0);
            }
        }
    }
}
