using System;
using System.Collections.Generic;
using System.Linq;

namespace Synevan.Numeric
{
    public static partial class Lagrange
    {
        /// <summary>
        /// Shape function values at integration points, by simplex level, polynomial degree and
        /// point (the point arrays themselves are the keys), each by shape function index.
        /// </summary>
        public static Dictionary<int, Dictionary<int, Dictionary<double[], Dictionary<int, double>>>> LclShp =
            new Dictionary<int, Dictionary<int, Dictionary<double[], Dictionary<int, double>>>>();

        /// <summary>
        /// The polynomial degree of a full Lagrange simplex element, by level and number of nodes
        /// (C(p + lvl, lvl) nodes for degree p).
        /// </summary>
        public static readonly Dictionary<int, Dictionary<int, int>> AreDeg = Enumerable.Range(0, 4).ToDictionary(
            lvl => lvl, lvl => Enumerable.Range(0, 9).GroupBy(p => NumNodes(lvl, p)).ToDictionary(g => g.Key, g => g.First()));

        /// <summary>The number of nodes of a degree p Lagrange element on a simplex of level lvl.</summary>
        public static int NumNodes(int lvl, int p)
        {
            long n = 1;
            for (int i = 1; i <= lvl; i++) n = n * (p + i) / i;
            return (int)n;
        }

        /// <summary>
        /// The area coordinates of the nodes of a degree p element: the vertices first, then the
        /// other lattice points k/p (Σk = p).
        /// </summary>
        public static List<double[]> LatticeAre(int lvl, int p)
        {
            var pts = new List<double[]>();
            if (p == 0) { pts.Add(Enumerable.Repeat(1.0 / (lvl + 1), lvl + 1).ToArray()); return pts; }
            var all = new List<int[]>();
            Lattice(new int[lvl + 1], 0, p, all);
            foreach (var k in all.OrderBy(k => k.Count(v => v == p) == 1 ? 0 : 1))
                pts.Add(k.Select(v => (double)v / p).ToArray());
            return pts;
        }

        private static void Lattice(int[] k, int i, int rest, List<int[]> all)
        {
            if (i == k.Length - 1) { k[i] = rest; all.Add((int[])k.Clone()); return; }
            for (int v = rest; v >= 0; v--) { k[i] = v; Lattice(k, i + 1, rest - v, all); }
        }

        /// <summary>
        /// The values at the point with area coordinates are of the degree deg Lagrange shape
        /// functions of a simplex of level lvl whose nodes have the area coordinates nodes (the
        /// standard lattice when null): Nₐ = Πᵢ Πⱼ₌₀..ₖᵢ₋₁ (deg·Lᵢ - j)/(j + 1) with kᵢ = deg·Lᵢ(node a).
        /// Written into res when given.
        /// </summary>
        public static double[] TriAre(int lvl, int deg, double[] are, List<double[]> nodes, double[] res = null)
        {
            nodes = nodes ?? LatticeAre(lvl, deg);
            if (res == null || res.Length != nodes.Count) res = new double[nodes.Count];
            if (deg <= 0) { res.Init(1.0 / nodes.Count); return res; }
            for (int a = 0; a < nodes.Count; a++)
            {
                double v = 1;
                for (int i = 0; i <= lvl; i++)
                {
                    int k = (int)Math.Round(deg * nodes[a][i]);
                    for (int j = 0; j < k; j++) v *= (deg * are[i] - j) / (j + 1);
                }
                res[a] = v;
            }
            return res;
        }

        /// <summary>Caches the degree ord shape function values at the points pnts (nodes as in TriAre).</summary>
        public static void AddLclShp(int lvl, int ord, List<double[]> pnts, List<double[]> nodes)
        {
            if (!LclShp.ContainsKey(lvl)) LclShp[lvl] = new Dictionary<int, Dictionary<double[], Dictionary<int, double>>>();
            LclShp[lvl][ord] = pnts.ToDictionary(p => p, p => ToIndexed(TriAre(lvl, ord, p, nodes)));
        }

        internal static Dictionary<int, double> ToIndexed(double[] v) => Enumerable.Range(0, v.Length).ToDictionary(i => i, i => v[i]);

        /// <summary>
        /// Local axes of a triangle (or an edge) with vertex rows crd: the first along the first
        /// edge, the last along the normal (for a triangle in space), the middle one completing a
        /// right-handed set. With unit true the axes are normalised.
        /// </summary>
        public static double[][] FormLCSTri(double[][] crd, bool unit)
        {
            int dim = crd[0].Length;
            var axes = Jag.NewDoubleJagged(dim, dim);
            var e1 = crd[1].Minus(crd[0]);
            if (dim == 2)
            {
                axes[0] = e1;
                axes[1] = new[] { -e1[1], e1[0] };
            }
            else
            {
                var b = crd.Length > 2 ? crd[2].Minus(crd[0]) : new double[] { 0, 0, 1 };
                var e3 = Cross(e1, b);
                axes[0] = e1;
                axes[1] = Cross(e3, e1);
                axes[2] = e3;
            }
            if (unit)
                for (int i = 0; i < dim; i++)
                {
                    var len = axes[i].Norm();
                    if (len > 0) axes[i] = axes[i].Multiply(1.0 / len);
                }
            return axes;
        }

        internal static double[] Cross(double[] a, double[] b) =>
            new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
    }

    /// <summary>
    /// Shape functions of the Gauss element family (interpolating from the element's inner
    /// points): degree ord polynomials, or the vertex functions f·Lᵢ + (1 - f)/(lvl + 1) for a
    /// vertex factor f.
    /// </summary>
    public static class Gauss
    {
        /// <summary>Shape function values at points, by level, order or vertex factor, and point.</summary>
        public static Dictionary<int, Dictionary<double, Dictionary<double[], Dictionary<int, double>>>> LclShp =
            new Dictionary<int, Dictionary<double, Dictionary<double[], Dictionary<int, double>>>>();

        /// <summary>The integration order that integrates a product of two degree ord functions.</summary>
        public static int IntegrationOrderFromPolynomial(int lvl, int ord) => 2 * ord;

        /// <summary>The integration points (area coordinates) of order ord on a simplex of level lvl.</summary>
        public static List<double[]> GetAreaCrd(int lvl, int ord, int num)
        {
            double[] w = null; List<double[]> p = null;
            Integration.GetPoints(num, lvl, ord, ref w, ref p);
            return p;
        }

        /// <summary>Degree ord shape functions at the area coordinates are.</summary>
        public static double[] TriAre(int lvl, int ord, double[] are) => Lagrange.TriAre(lvl, ord, are, null);

        /// <summary>Vertex functions f·Lᵢ + (1 - f)/(lvl + 1) at the area coordinates are.</summary>
        public static double[] TriAre(int lvl, double f, double[] are)
        {
            var res = new double[lvl + 1];
            for (int i = 0; i <= lvl; i++) res[i] = f * are[i] + (1 - f) / (lvl + 1);
            return res;
        }

        /// <summary>
        /// Caches the shape function values at the points pnts: integral ord ≥ 1 as degree ord
        /// functions, else as vertex functions with factor ord.
        /// </summary>
        public static void AddLclShp(int lvl, double ord, List<double[]> pnts)
        {
            if (!LclShp.ContainsKey(lvl)) LclShp[lvl] = new Dictionary<double, Dictionary<double[], Dictionary<int, double>>>();
            bool degree = ord >= 1 && Math.Abs(ord - Math.Round(ord)) < 1e-12;
            LclShp[lvl][ord] = pnts.ToDictionary(p => p, p => Lagrange.ToIndexed(degree ? TriAre(lvl, (int)Math.Round(ord), p) : TriAre(lvl, ord, p)));
        }
    }

    /// <summary>
    /// Integration rules on simplices: collapsed Gauss-Legendre products, exact for polynomials
    /// of the given order, with weights summing to one (to be scaled by the simplex size).
    /// </summary>
    public static class Integration
    {
        /// <summary>The weights of the order ord rule on a simplex of level lvl.</summary>
        public static double[] GetGaussWeights(int lvl, int ord, int num)
        {
            double[] w = null; List<double[]> p = null;
            GetPoints(num, lvl, ord, ref w, ref p);
            return w;
        }

        /// <summary>
        /// The weights and points (area coordinates) of the order ord rule on a simplex of level
        /// lvl; num &gt; 0 sets the number of points per direction.
        /// </summary>
        public static void GetPoints(int num, int lvl, int ord, ref double[] wgh, ref List<double[]> pnt)
        {
            int n = num > 0 ? num : Math.Max(1, (ord + lvl) / 2 + 1);
            Legendre(n, out var x, out var w);
            var pts = new List<double[]>();
            var wts = new List<double>();
            var idx = new int[lvl];
            int total = (int)Math.Pow(n, lvl);
            for (int c = 0; c < total; c++)
            {
                int r = c;
                for (int d = 0; d < lvl; d++) { idx[d] = r % n; r /= n; }
                // collapsed coordinates u in [0,1]^lvl -> simplex coordinates
                var crd = new double[lvl];
                double scale = 1, weight = 1;
                for (int d = 0; d < lvl; d++)
                {
                    double u = x[idx[d]];
                    crd[d] = u * scale;
                    weight *= w[idx[d]];
                    if (d < lvl - 1) weight *= Math.Pow(1 - u, lvl - 1 - d);
                    scale *= 1 - u;
                }
                var are = new double[lvl + 1];
                double sum = 0;
                for (int d = 0; d < lvl; d++) { are[d + 1] = crd[d]; sum += crd[d]; }
                are[0] = 1 - sum;
                pts.Add(are);
                wts.Add(weight);
            }
            var tot = wts.Sum();
            wgh = wts.Select(v => v / tot).ToArray();
            pnt = pts;
        }

        /// <summary>Gauss-Legendre nodes and weights on [0, 1].</summary>
        private static void Legendre(int n, out double[] x, out double[] w)
        {
            x = new double[n]; w = new double[n];
            for (int i = 0; i < n; i++)
            {
                double z = Math.Cos(Math.PI * (i + 0.75) / (n + 0.5)), dp = 1;
                for (int it = 0; it < 100; it++)
                {
                    double p0 = 1, p1 = z;
                    for (int k = 2; k <= n; k++) { var p2 = ((2 * k - 1) * z * p1 - (k - 1) * p0) / k; p0 = p1; p1 = p2; }
                    dp = n * (z * p1 - p0) / (z * z - 1);
                    var dz = p1 / dp;
                    z -= dz;
                    if (Math.Abs(dz) < 1e-15) break;
                }
                x[i] = 0.5 * (1 - z);
                w[i] = 1.0 / ((1 - z * z) * dp * dp);
            }
        }
    }
}
