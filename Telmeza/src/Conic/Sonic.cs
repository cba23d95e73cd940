using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using CSparse;
using CSparse.Double.Factorization;
using Synevan.Data;
using Synevan.Numeric;

namespace Telmeza.Conic
{
    /// <summary>
    /// SONIC: primal-dual interior-point solver for second-order cone programs with
    /// Nesterov-Todd scaling and Mehrotra's predictor-corrector steps. Free variables are split
    /// into two linear ones and rotated cones are turned into quadratic ones, so the iteration
    /// runs on linear entries first and quadratic cones after them, the layout the scaling
    /// kernels of SOCPExtensions work on. The normal equations A W⁻² Aᵀ dy = r are solved by a
    /// sparse Cholesky factorisation.
    /// </summary>
    public class Sonic : SOCP
    {
        // x = M z maps the internal variables z to the variables of the problem.
        private Sparse M, MT, Az, AzT;
        private Dictionary<ECone, Cone> Kz;
        private int lenL, numQ;
        private double[] e, q;

        /// <summary>
        /// Solves the problem. newSolve tells that A or K changed since the last call. Returns true
        /// when the tolerances are met (p.ErrKod 0); otherwise p.ErrKod is 1 (primal infeasible),
        /// 2 (unbounded) or 3 (stopped without an answer: MaxItr reached, no progress for MaxIdl
        /// iterations, a failed factorisation or a termination request).
        /// </summary>
        public bool Solve(StreamWriter stream, IAnalysisProgress iterate, IAnalysisProgress progress, bool newSolve)
        {
            if (newSolve || M == null) Arrange();
            var cz = MT.MultV(c);
            int n = cz.Length, m = b.Length;
            var z = new double[n];
            var s = new double[n];
            for (int i = 0; i < n; i++) z[i] = s[i] = e[i];
            var yz = new double[m];
            var w = new double[n];
            var tet = new double[lenL + numQ];
            var tet2 = new double[lenL + numQ];
            var lam = new double[n];
            var P = new Sparse(n, n, 0);
            var PA = new Sparse(n, m, 0);
            var APA = new Sparse(m, m, 0);
            double nb = 1 + b.Norm(), nc = 1 + cz.Norm(), deg = lenL + numQ;
            p.ErrKod = 3;
            double best = double.MaxValue;
            int idle = 0;

            for (int itr = 0; itr < p.MaxItr; itr++)
            {
                if (progress != null && progress.MustTerminate) break;
                var rp = Az.MultV(z, null, 0, -1, b).Multiply(-1);
                var rd = cz.Minus(AzT.MultV(yz)).Minus(s);
                double mu = Calc.DotProduct(z, s) / deg;
                double pobj = Calc.DotProduct(cz, z), dobj = Calc.DotProduct(b, yz);
                double ep = rp.Norm() / nb, ed = rd.Norm() / nc, eg = Math.Abs(pobj - dobj) / (1 + Math.Abs(pobj));
                var line = string.Format(CultureInfo.InvariantCulture, "{0,4} {1,14:E6} {2,14:E6} {3,10:E2} {4,10:E2} {5,10:E2}", itr, pobj, dobj, ep, ed, eg);
                stream?.WriteLine(line);
                iterate?.WriteLine(EProgressPage.Solve, line);
                if (ep <= p.EpsP && ed <= p.EpsD && eg <= p.EpsG)
                {
                    p.ErrKod = 0;
                    break;
                }
                // Without the largest residual halving for MaxIdl iterations the solve stops.
                double err = Math.Max(ep, Math.Max(ed, eg));
                if (err < 0.5 * best) { best = err; idle = 0; }
                else if (p.MaxIdl > 0 && ++idle > p.MaxIdl) break;
                if (yz.MaxValAbs() > 1e10 && dobj > 0) { p.ErrKod = 1; break; }
                if (z.MaxValAbs() > 1e10 && pobj < 0) { p.ErrKod = 2; break; }

                z.FillW(Kz, w, tet, tet2, s, q);
                lam = z.NT1Scale(Kz, lam, w, tet, e, q);
                APA.FillAPA(Kz, Az, AzT, PA, P, null, null, w, q, null, tet, tet2);
                SparseCholesky chol;
                try
                {
                    chol = SparseCholesky.Create(Upper(APA), ColumnOrdering.MinimumDegreeAtPlusA);
                }
                catch (Exception ex)
                {
                    stream?.WriteLine(ex.Message);
                    break;
                }

                // Predictor: the complementarity target is zero.
                var rc = lam.Multiply(-1);
                Direction(chol, rp, rd, rc, w, tet, tet2, out var dxa, out var dya, out var dsa);
                double alf = Math.Min(1, Math.Min(MaxStep(z, dxa), MaxStep(s, dsa)));
                double mua = Calc.DotProduct(z.CopyTo(null).Add(dxa, 0, 0, false, alf), s.CopyTo(null).Add(dsa, 0, 0, false, alf)) / deg;
                double sig = Math.Pow(Math.Max(0, mua) / mu, 3);

                // Corrector: centring towards sig·mu and the second-order term of the predictor.
                var eta = Product(dsa.NT1Scale(Kz, null, w, tet, e, q, true), dxa.NT1Scale(Kz, null, w, tet, e, q));
                var tgt = e.Multiply(sig * mu).Minus(eta);
                rc = Divide(lam, tgt).Minus(lam);
                Direction(chol, rp, rd, rc, w, tet, tet2, out var dx, out var dy, out var ds);
                alf = Math.Min(1, p.RedFct * Math.Min(MaxStep(z, dx), MaxStep(s, ds)));
                z.Add(dx, 0, 0, false, alf);
                yz.Add(dy, 0, 0, false, alf);
                s.Add(ds, 0, 0, false, alf);
            }

            x = M.MultV(z);
            y = yz;
            return p.ErrKod == 0;
        }

        /// <summary>
        /// The Newton direction for the residuals rp, rd and the scaled complementarity residual
        /// rc, where W dx + W⁻¹ ds = rc.
        /// </summary>
        private void Direction(SparseCholesky chol, double[] rp, double[] rd, double[] rc, double[] w, double[] tet, double[] tet2, out double[] dx, out double[] dy, out double[] ds)
        {
            var wrc = rc.NT1Scale(Kz, null, w, tet, e, q, true);
            var t = rd.NT2Scale(Kz, null, w, tet2, e, q, true).Minus(wrc);
            var rhs = Az.MultV(t).Plus(rp);
            dy = new double[rhs.Length];
            chol.Solve(rhs, dy);
            var aty = AzT.MultV(dy);
            dx = aty.Minus(rd).NT2Scale(Kz, null, w, tet2, e, q, true).Plus(wrc);
            ds = rd.Minus(aty);
        }

        /// <summary>The upper triangle, in compressed columns, of a matrix held as its lower triangle in compressed rows.</summary>
        private static CSparse.Double.SparseMatrix Upper(Sparse L) =>
            new CSparse.Double.SparseMatrix(L.NumRow, L.NumCol, L.Cmp, L.Col, L.Idr);

        /// <summary>The Jordan product u∘v of the cone algebra.</summary>
        private double[] Product(double[] u, double[] v)
        {
            var r = new double[u.Length];
            for (int i = 0; i < lenL; i++) r[i] = u[i] * v[i];
            var qua = Kz[ECone.Q];
            for (int k = 0; k < numQ; k++)
            {
                int h = qua.Pos[k], end = h + qua.Con[k];
                r[h] = Calc.DotProduct(u, v, h, end);
                for (int i = h + 1; i < end; i++) r[i] = u[h] * v[i] + v[h] * u[i];
            }
            return r;
        }

        /// <summary>The z with lam∘z = r.</summary>
        private double[] Divide(double[] lam, double[] r)
        {
            var z = new double[r.Length];
            for (int i = 0; i < lenL; i++) z[i] = r[i] / lam[i];
            var qua = Kz[ECone.Q];
            for (int k = 0; k < numQ; k++)
            {
                int h = qua.Pos[k], end = h + qua.Con[k];
                double det = lam[h] * lam[h] - Calc.DotProduct(lam, lam, h + 1, end);
                z[h] = (lam[h] * r[h] - Calc.DotProduct(lam, r, h + 1, end)) / det;
                for (int i = h + 1; i < end; i++) z[i] = (r[i] - z[h] * lam[i]) / lam[h];
            }
            return z;
        }

        /// <summary>The largest step a for which v + a·d stays in the cones (infinity when unbounded).</summary>
        private double MaxStep(double[] v, double[] d)
        {
            double a = double.PositiveInfinity;
            for (int i = 0; i < lenL; i++) if (d[i] < 0) a = Math.Min(a, -v[i] / d[i]);
            var qua = Kz[ECone.Q];
            for (int k = 0; k < numQ; k++)
            {
                int h = qua.Pos[k], end = h + qua.Con[k];
                // (v₀ + a d₀)² - ‖v₁ + a d₁‖² = qa a² + 2 qb a + qc, with qc > 0 inside the cone.
                double qa = d[h] * d[h] - Calc.DotProduct(d, d, h + 1, end);
                double qb = v[h] * d[h] - Calc.DotProduct(v, d, h + 1, end);
                double qc = v[h] * v[h] - Calc.DotProduct(v, v, h + 1, end);
                double root = double.PositiveInfinity;
                if (Math.Abs(qa) < 1e-300)
                {
                    if (qb < 0) root = -qc / (2 * qb);
                }
                else
                {
                    double dis = qb * qb - qa * qc;
                    if (dis >= 0)
                    {
                        double t = -(qb + Math.Sign(qb == 0 ? 1 : qb) * Math.Sqrt(dis));
                        foreach (var r in new[] { t / qa, qc / t })
                            if (r > 0 && r < root) root = r;
                    }
                }
                if (d[h] < 0) root = Math.Min(root, -v[h] / d[h]);
                a = Math.Min(a, root);
            }
            return a;
        }

        /// <summary>
        /// Lays out the internal variables z: linear entries, then both halves of each free
        /// entry, then the quadratic cones and the rotated cones turned into quadratic ones
        /// (u = (x₀ + x₁)/√2, v = (x₀ - x₁)/√2). Columns that no cone names are free.
        /// </summary>
        private void Arrange()
        {
            int n = A.NumCol;
            var kind = new ECone[n];
            for (int j = 0; j < n; j++) kind[j] = ECone.F;
            foreach (var c in new[] { ECone.L, ECone.Q, ECone.R })
                if (K.TryGetValue(c, out var cone))
                    for (int i = 0; i < cone.Pos.Count; i++)
                        for (int j = cone.Pos[i]; j < cone.Pos[i] + cone.Con[i]; j++) kind[j] = c;
            var free = Enumerable.Range(0, n).Where(j => kind[j] == ECone.F).ToArray();
            var lin = Enumerable.Range(0, n).Where(j => kind[j] == ECone.L).ToArray();
            var blocks = new List<Tuple<ECone, int, int>>();
            foreach (var c in new[] { ECone.Q, ECone.R })
                if (K.TryGetValue(c, out var cone))
                    for (int i = 0; i < cone.Pos.Count; i++) blocks.Add(Tuple.Create(c, cone.Pos[i], cone.Con[i]));

            lenL = lin.Length + 2 * free.Length;
            numQ = blocks.Count;
            int nz = lenL + blocks.Sum(t => t.Item3);
            var map = new CoordList(nz, n);
            int k = 0;
            foreach (int j in lin) map.Add(1, j, k++);
            foreach (int j in free)
            {
                map.Add(1, j, k++);
                map.Add(-1, j, k++);
            }
            Kz = ConeExtensions.Init(new Dictionary<ECone, Cone>());
            Kz[ECone.L].Pos.Add(0);
            Kz[ECone.L].Con.Add(lenL);
            e = new double[nz];
            q = new double[nz];
            for (int i = 0; i < lenL; i++) e[i] = q[i] = 1;
            double h = Math.Sqrt(0.5);
            foreach (var blk in blocks)
            {
                Kz[ECone.Q].Pos.Add(k);
                Kz[ECone.Q].Con.Add(blk.Item3);
                e[k] = 1;
                for (int i = 0; i < blk.Item3; i++) q[k + i] = i == 0 ? 1 : -1;
                int j = blk.Item2;
                if (blk.Item1 == ECone.R)
                {
                    map.Add(h, j, k);
                    map.Add(h, j, k + 1);
                    map.Add(h, j + 1, k);
                    map.Add(-h, j + 1, k + 1);
                    for (int i = 2; i < blk.Item3; i++) map.Add(1, j + i, k + i);
                }
                else
                    for (int i = 0; i < blk.Item3; i++) map.Add(1, j + i, k + i);
                k += blk.Item3;
            }
            M = map.ToSparse();
            MT = M.Transpose();
            Az = A.MultM(M);
            AzT = Az.Transpose();
        }
    }
}
