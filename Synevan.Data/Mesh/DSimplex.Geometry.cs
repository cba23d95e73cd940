using System;
using Synevan.Numeric;

namespace Synevan.Mesh
{
    public partial class DSimplex
    {
        /// <summary>
        /// The area (barycentric) coordinates of the point crd, one per node in node order; for a
        /// simplex below the space dimension those of the point's projection on its plane.
        /// </summary>
        public double[] GetAreaCrd(double[] crd)
        {
            int n = Lvl;
            var are = new double[n + 1];
            if (n == 0) { are[0] = 1; return are; }
            var V = new double[n][];
            for (int j = 0; j < n; j++) V[j] = Nod[j + 1].Crd.Minus(Nod[0].Crd);
            var G = new double[n, n];
            var b = new double[n];
            var x = crd.Minus(Nod[0].Crd);
            for (int i = 0; i < n; i++)
            {
                b[i] = Calc.DotProduct(V[i], x);
                for (int j = 0; j < n; j++) G[i, j] = Calc.DotProduct(V[i], V[j]);
            }
            int[] idx = null; double d = 1;
            if (!G.LUdcmp(ref idx, ref d)) return are;
            G.LUbksb(idx, b);
            double sum = 0;
            for (int j = 0; j < n; j++) { are[j + 1] = b[j]; sum += b[j]; }
            are[0] = 1 - sum;
            return are;
        }

        /// <summary>
        /// Local axes of the simplex as rows (along its first edge, in its plane, normal to it);
        /// with unit true normalised. The second flag is kept for the callers' form.
        /// </summary>
        public double[][] FormLCS(bool unit, bool orient)
        {
            return Lagrange.FormLCSTri(ToJagged(), unit);
        }

        /// <summary>
        /// The gradients of the area coordinates (one row per node, the node's opposite face
        /// normal scaled by face measure over level times volume, pointing inwards) of a simplex of
        /// full dimension. N, the nodal extrapolation weights, is set to ones. With outward the
        /// rows are negated.
        /// </summary>
        public double[][] FaceNormals(ref double[][] R, ref double[] N, bool outward)
        {
            int n = Lvl;
            int dim = Nod[0].Crd.Length;
            if (R == null || R.Length != n + 1) R = Jag.NewDoubleJagged(n + 1, dim);
            if (N == null || N.Length != n + 1) N = new double[n + 1];
            N.Init(1.0);
            if (n != dim) return R;
            // [1 x y z] rows per node: the inverse's rows 1..dim hold the gradients by column
            var A = new double[n + 1, n + 1];
            for (int i = 0; i <= n; i++)
            {
                A[i, 0] = 1;
                for (int j = 0; j < dim; j++) A[i, j + 1] = Nod[i].Crd[j];
            }
            var inv = A.Invert();
            for (int i = 0; i <= n; i++)
                for (int j = 0; j < dim; j++) R[i][j] = (outward ? -1 : 1) * inv[j + 1, i];
            return R;
        }

        /// <summary>
        /// For a facet (a simplex one level below the space dimension): invT takes the local axes
        /// as rows, n the outward unit normals of the faces opposite each node in local
        /// coordinates, significant the measures of those faces, and P[w] the map from the local
        /// stress entries (normal ones first, then shear ones as Topology.SetDfm orders them) to
        /// the traction on face w. Returns P.
        /// </summary>
        public double[][,] FormP(ref double[][,] P, ref double[][] invT, ref double[][] n, ref double[] significant)
        {
            int lvl = Lvl;
            int dim = Nod[0].Crd.Length;
            var axes = FormLCS(true, true);
            for (int i = 0; i < dim && i < invT.Length; i++) invT[i] = axes[i];

            // local coordinates of the nodes and the gradients of the area coordinates
            var loc = new double[lvl + 1][];
            for (int i = 0; i <= lvl; i++)
            {
                loc[i] = new double[lvl];
                var x = Nod[i].Crd.Minus(Nod[0].Crd);
                for (int a = 0; a < lvl; a++) loc[i][a] = Calc.DotProduct(axes[a], x);
            }
            var A = new double[lvl + 1, lvl + 1];
            for (int i = 0; i <= lvl; i++)
            {
                A[i, 0] = 1;
                for (int a = 0; a < lvl; a++) A[i, a + 1] = loc[i][a];
            }
            var inv = A.Invert();
            double vol = Math.Abs(Volume());
            var dfm = Topology.SetDfm(lvl);
            for (int w = 0; w <= lvl; w++)
            {
                var g = new double[lvl];
                for (int a = 0; a < lvl; a++) g[a] = inv[a + 1, w];
                var len = g.Norm();
                for (int a = 0; a < lvl; a++) n[w][a] = len > 0 ? -g[a] / len : 0;
                significant[w] = lvl * vol * len;
                if (lvl == 1) significant[w] = 1;

                var Pw = P[w];
                Pw.Init(0.0);
                for (int k = 0; k < Pw.GetLength(1) && k < dfm.GetLength(0); k++)
                {
                    int i = dfm[k, 0], j = dfm[k, 1];
                    if (i == j) Pw[i, k] = n[w][i];
                    else { Pw[i, k] = n[w][j]; Pw[j, k] = n[w][i]; }
                }
            }
            return P;
        }
    }
}
