using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.Fem;
using Telmeza.Conic;

namespace Telmeza.Transform
{
    using System;
    using SynevanMath = System.Math;

    /// <summary>
    /// The yield-criterion transforms. Stresses are positive in tension and a node's stress
    /// entries are taken in the order xx, yy, xy (2-D) or xx, yy, zz, xy, yz, zx (3-D) from
    /// nod.Str. A transform with replace set links those entries through T to a new free block
    /// (σ = T z + RT) and records its start in NodStr[nod][ECone.F]; without replace it uses the
    /// free block recorded there. Each criterion is then one cone block tied to the free block by
    /// rows of A (A z = RA) starting at AnumRow. The Update methods rewrite the right-hand sides
    /// of the same rows in the same order.
    /// </summary>
    public static partial class Transforms
    {
        #region *** Cone building helpers ***

        /// <summary>Appends a block of len entries to the cone kind c and returns its start.</summary>
        private static int NewBlock(Dictionary<ECone, Cone> K, FENode nod, ECone c, int len)
        {
            int pos = K[c].Pos.Count > 0 ? K[c].Pos.Last() + K[c].Con.Last() : 0;
            K[c].Pos.Add(pos);
            K[c].Con.Add(len);
            if (nod != null && c != ECone.F && NodCon != null && NodCon.ContainsKey(nod))
            {
                if (!NodCon[nod].ContainsKey(c)) NodCon[nod][c] = new List<int>();
                if (!NodPos[nod].ContainsKey(c)) NodPos[nod][c] = new List<int>();
                if (NodCon[nod][c].Count == 0)
                {
                    if (NodStr == null) NodStr = new Dictionary<FENode, Dictionary<ECone, int>>();
                    if (!NodStr.ContainsKey(nod)) NodStr[nod] = new Dictionary<ECone, int>();
                    NodStr[nod][c] = pos;
                }
                NodCon[nod][c].Add(len);
                NodPos[nod][c].Add(pos);
            }
            return pos;
        }

        /// <summary>The start of the free block standing for the num stress entries from str.</summary>
        private static int StressBlock(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> T, FENode nod, int str, int num, bool replace)
        {
            if (!replace) return NodStr[nod][ECone.F];
            int pos = NewBlock(K, nod, ECone.F, num);
            T[ECone.F].Add(new double[num].Init(1), str, pos, 0, 0, true);
            if (NodStr != null)
            {
                if (!NodStr.ContainsKey(nod)) NodStr[nod] = new Dictionary<ECone, int>();
                NodStr[nod][ECone.F] = pos;
            }
            return pos;
        }

        /// <summary>
        /// Adds the quadratic cone t ≥ ‖u‖ with t = head - Σ hc[j]·σⱼ and uᵢ = Σ bc[i][j]·σⱼ over
        /// the free stress block at f; one row per cone entry, the head row first.
        /// </summary>
        private static void QuadCone(Dictionary<ECone, Cone> K, FENode nod, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA,
                                     int f, double head, double[] hc, double[][] bc, ref int AnumRow)
        {
            int q = NewBlock(K, nod, ECone.Q, bc.Length + 1);
            A[ECone.Q].Add(1, AnumRow, q, 0, true);
            A[ECone.F].Add(hc, AnumRow, f, 0, 1, true);
            RA.Add(head, AnumRow, 0, true);
            AnumRow++;
            for (int i = 0; i < bc.Length; i++)
            {
                A[ECone.Q].Add(1, AnumRow, q + i + 1, 0, true);
                A[ECone.F].Add(bc[i].Multiply(-1), AnumRow, f, 0, 1, true);
                RA.Add(0, AnumRow, 0, true);
                AnumRow++;
            }
        }

        /// <summary>Rewrites the right-hand sides of the rows QuadCone added: head, then zeros.</summary>
        private static void UpdateQuadCone(double head, int len, Dictionary<int, double> RA, ref int AnumRow)
        {
            RA.Add(head, AnumRow++, 0, true);
            for (int i = 0; i < len; i++) RA.Add(0, AnumRow++, 0, true);
        }

        /// <summary>Number of stress entries of a node: 3 in 2-D, 6 in 3-D.</summary>
        private static int NumStress(int dim) => dim == 3 ? 6 : 3;

        /// <summary>
        /// Body rows of the Drucker-Prager cone √J₂: (σxx-σyy)/√6, (σyy-σzz)/√6, (σzz-σxx)/√6,
        /// σxy, σyz, σzx in 3-D; (σxx-σyy)/2, σxy in 2-D.
        /// </summary>
        private static double[][] DeviatorRows(int dim)
        {
            if (dim != 3)
                return new[] { new[] { 0.5, -0.5, 0 }, new double[] { 0, 0, 1 } };
            double r = 1 / SynevanMath.Sqrt(6);
            return new[]
            {
                new[] { r, -r, 0, 0, 0, 0 }, new[] { 0, r, -r, 0, 0, 0 }, new[] { -r, 0, r, 0, 0, 0 },
                new double[] { 0, 0, 0, 1, 0, 0 }, new double[] { 0, 0, 0, 0, 1, 0 }, new double[] { 0, 0, 0, 0, 0, 1 }
            };
        }

        /// <summary>Head coefficients α·I₁ (in 2-D α·(σxx+σyy)).</summary>
        private static double[] TraceRow(int dim, double alpha) =>
            dim == 3 ? new[] { alpha, alpha, alpha, 0, 0, 0 } : new[] { alpha, alpha, 0 };

        /// <summary>
        /// Drucker-Prager parameters (k, α) of the Mohr-Coulomb criterion: in 2-D the plane-strain
        /// form √(((σxx-σyy)/2)² + σxy²) ≤ c·cosφ - sinφ·(σxx+σyy)/2, which is exact; in 3-D the
        /// cone inscribed in the Mohr-Coulomb pyramid.
        /// </summary>
        private static void MohrCoulomb(int dim, double c, double phi, out double k, out double alpha)
        {
            double sin = SynevanMath.Sin(phi), cos = SynevanMath.Cos(phi);
            if (dim != 3)
            {
                k = c * cos;
                alpha = 0.5 * sin;
                return;
            }
            double d = SynevanMath.Sqrt(3 * (3 + sin * sin));
            k = 3 * c * cos / d;
            alpha = sin / d;
        }

        private static double Par(Dictionary<string, double> yldPar, string key, double dft) =>
            yldPar.TryGetValue(key, out double v) ? v : dft;

        /// <summary>The cone √J₂ ≤ k - α·I₁ on the stress block of nod.</summary>
        private static void TransformDruckerPrager(Dictionary<ECone, Cone> K, int dim, bool replace, FENode nod, double k, double alpha,
                                                   Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, ref int AnumRow)
        {
            int f = StressBlock(K, T, nod, nod.Str, NumStress(dim), replace);
            QuadCone(K, nod, A, RA, f, k, TraceRow(dim, alpha), DeviatorRows(dim), ref AnumRow);
        }

        #endregion

        #region *** Yield transforms ***

        /// <summary>Mohr-Coulomb (c, φ).</summary>
        public static void TransformMC(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Material mat,
                                       Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, int[,] dfm, ref int AnumRow)
        {
            MohrCoulomb(dim, yldPar["c"], yldPar["φ"], out double k, out double alpha);
            TransformDruckerPrager(K, dim, replace, nod, k, alpha, A, RA, T, ref AnumRow);
        }

        public static void UpdateMC(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Material mat,
                                    Dictionary<int, double> RA, Dictionary<int, double> RT, int[,] dfm, ref int AnumRow)
        {
            MohrCoulomb(dim, yldPar["c"], yldPar["φ"], out double k, out double alpha);
            UpdateQuadCone(k, DeviatorRows(dim).Length, RA, ref AnumRow);
        }

        /// <summary>Drucker-Prager √J₂ ≤ k - α·I₁ (k, α; α 0 when not given).</summary>
        public static void TransformDP(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Material mat,
                                       Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            TransformDruckerPrager(K, dim, replace, nod, yldPar["k"], Par(yldPar, "α", 0), A, RA, T, ref AnumRow);
        }

        public static void UpdateDP(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Material mat,
                                    Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            UpdateQuadCone(yldPar["k"], DeviatorRows(dim).Length, RA, ref AnumRow);
        }

        /// <summary>Tresca (su): exact in 2-D; in 3-D the von Mises cone √J₂ ≤ su that meets it in pure shear.</summary>
        public static void TransformTS(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Material mat,
                                       Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            TransformDruckerPrager(K, dim, replace, nod, yldPar["su"], 0, A, RA, T, ref AnumRow);
        }

        public static void UpdateTS(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Material mat,
                                    Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            UpdateQuadCone(yldPar["su"], DeviatorRows(dim).Length, RA, ref AnumRow);
        }

        /// <summary>Anisotropic undrained strength: the Tresca cone on the strength su of the node.</summary>
        public static void TransformAUS(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Material mat,
                                        Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            TransformTS(K, dim, replace, prbSts, nod, yldPar, mat, A, RA, T, RT, ref AnumRow);
        }

        public static void UpdateAUS(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Material mat,
                                     Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            UpdateTS(K, dim, replace, prbSts, nod, yldPar, mat, RA, RT, ref AnumRow);
        }

        /// <summary>Curved criteria (Bolton, GSK, Hoek-Brown) linearised at the node: Mohr-Coulomb with the tangent c and φ of yldPar.</summary>
        public static void TransformMCDynLin(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Material mat,
                                             Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            TransformMC(K, dim, replace, prbSts, nod, yldPar, mat, A, RA, T, RT, null, ref AnumRow);
        }

        /// <summary>HMC: Mohr-Coulomb on the c and φ of yldPar.</summary>
        public static void TransformHMC(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Material mat,
                                        Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, int[,] dfm, ref int AnumRow)
        {
            TransformMC(K, dim, replace, prbSts, nod, yldPar, mat, A, RA, T, RT, dfm, ref AnumRow);
        }

        /// <summary>
        /// Modified Cam Clay (M, pc): q² ≤ M²·p·(pc - p) with p = -I₁/n the mean pressure, written
        /// as the ellipse √(q² + M²·(p - pc/2)²) ≤ M·pc/2, where q = √(3J₂).
        /// </summary>
        public static void TransformCC(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Material mat,
                                       Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            double M = yldPar["M"], pc = yldPar["pc"], n = dim == 3 ? 3 : 2;
            int f = StressBlock(K, T, nod, nod.Str, NumStress(dim), replace);
            var rows = DeviatorRows(dim).Select(r => r.Multiply(SynevanMath.Sqrt(3))).ToList();
            rows.Add(TraceRow(dim, -M / n));
            int q = NewBlock(K, nod, ECone.Q, rows.Count + 1);
            A[ECone.Q].Add(1, AnumRow, q, 0, true);
            RA.Add(M * pc / 2, AnumRow++, 0, true);
            for (int i = 0; i < rows.Count; i++)
            {
                A[ECone.Q].Add(1, AnumRow, q + i + 1, 0, true);
                A[ECone.F].Add(rows[i].Multiply(-1), AnumRow, f, 0, 1, true);
                RA.Add(i == rows.Count - 1 ? -M * pc / 2 : 0, AnumRow++, 0, true);
            }
        }

        public static void UpdateCC(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Material mat,
                                    Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            double M = yldPar["M"], pc = yldPar["pc"];
            int len = DeviatorRows(dim).Length;
            RA.Add(M * pc / 2, AnumRow++, 0, true);
            for (int i = 0; i <= len; i++) RA.Add(i == len ? -M * pc / 2 : 0, AnumRow++, 0, true);
        }

        /// <summary>Plate: the numSts stress resultants of the node, as a vector, kept within the norm mp.</summary>
        public static void TransformPlate(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, int numSts, Dictionary<string, double> yldPar,
                                          Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            int f = StressBlock(K, T, nod, nod.Str, numSts, replace);
            var rows = Enumerable.Range(0, numSts).Select(i => new double[numSts]).ToArray();
            for (int i = 0; i < numSts; i++) rows[i][i] = 1;
            QuadCone(K, nod, A, RA, f, yldPar["mp"], new double[numSts], rows, ref AnumRow);
        }

        public static void UpdatePlate(Dictionary<ECone, Cone> K, int dim, bool replace, EDimensionality prbSts, FENode nod, int numSts, Dictionary<string, double> yldPar,
                                       Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            UpdateQuadCone(yldPar["mp"], numSts, RA, ref AnumRow);
        }

        /// <summary>
        /// lo ≤ σ ≤ hi for the stress entry str: σ = lo + s through T and RT, with the row
        /// s + s' = hi - lo on two linear slacks.
        /// </summary>
        public static void TransformBounds(Dictionary<ECone, Cone> K, bool replace, FENode nod, int str, double lo, double hi,
                                           Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            int l = NewBlock(K, nod, ECone.L, 2);
            T[ECone.L].Add(1, str, l, 0, true);
            RT.Add(lo, str, 0, true);
            A[ECone.L].Add(new double[] { 1, 1 }, AnumRow, l, 0, 1, true);
            RA.Add(hi - lo, AnumRow++, 0, true);
        }

        public static void UpdateBounds(bool replace, double lo, double hi, Dictionary<int, double> RA, ref int AnumRow)
        {
            RA.Add(hi - lo, AnumRow++, 0, true);
        }

        /// <summary>|σ| ≤ val for the stress entry str: σ is the body of the cone (t, σ) with the row t = val.</summary>
        public static void TransformModule(Dictionary<ECone, Cone> K, bool replace, FENode nod, int str, double val,
                                           Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            int q = NewBlock(K, nod, ECone.Q, 2);
            T[ECone.Q].Add(1, str, q + 1, 0, true);
            A[ECone.Q].Add(1, AnumRow, q, 0, true);
            RA.Add(val, AnumRow++, 0, true);
        }

        public static void UpdateModule(bool replace, double val, Dictionary<int, double> RA, ref int AnumRow)
        {
            RA.Add(val, AnumRow++, 0, true);
        }

        /// <summary>
        /// The plane Σ coef[e]·σ[str + pstn[e]] ≤ val (pstn: local index of each entry) with a
        /// linear slack s: Σ coef·σ + s = val. When an earlier cone of the node kept its free block
        /// in dev[ECone.F], that block is used; else with replace the entries named in coef are
        /// linked through T to a new free block, and without it the block in NodStr is used.
        /// </summary>
        public static void TransformPlane(Dictionary<ECone, Cone> K, bool replace, FENode nod, double val, Dictionary<EFEDof, double> coef,
                                          Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT,
                                          Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>> d, Dictionary<ECone, Dictionary<EFEDof, double>> r, Dictionary<ECone, Dictionary<EFEDof, double>> i,
                                          ref int AnumRow, int str, Dictionary<ECone, int> dev, Dictionary<EFEDof, int> pstn)
        {
            int l = NewBlock(K, nod, ECone.L, 1);
            if (dev != null && dev.ContainsKey(ECone.F))
                foreach (var c in coef) A[ECone.F].Add(c.Value, AnumRow, dev[ECone.F] + pstn[c.Key], 0, true);
            else if (replace)
            {
                int f = NewBlock(K, nod, ECone.F, coef.Count);
                foreach (var c in coef)
                {
                    T[ECone.F].Add(1, str + pstn[c.Key], f, 0, true);
                    A[ECone.F].Add(c.Value, AnumRow, f++, 0, true);
                }
            }
            else
                foreach (var c in coef) A[ECone.F].Add(c.Value, AnumRow, NodStr[nod][ECone.F] + pstn[c.Key], 0, true);
            A[ECone.L].Add(1, AnumRow, l, 0, true);
            RA.Add(val, AnumRow++, 0, true);
        }

        /// <summary>Rewrites the right-hand side of the row TransformPlane added.</summary>
        public static void UpdatePlane(Dictionary<ECone, Cone> K, bool replace, double val, Dictionary<EFEDof, double> coef,
                                       Dictionary<int, double> RA, Dictionary<int, double> RT, Dictionary<ECone, Dictionary<EFEDof, double>> r,
                                       ref int AnumRow, int str, Dictionary<ECone, int> dev, Dictionary<EFEDof, int> pstn)
        {
            RA.Add(val, AnumRow++, 0, true);
        }

        public static void UpdateEPWP(Dictionary<ECone, Cone> K, FENode nod, Dictionary<string, double> yldPar, Dictionary<EFEDof, int> dofMat,
                                      Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            if (yldPar.ContainsKey("p\u1d57")) RA.Add(yldPar["p\u1d57"], AnumRow++, 0, true);
        }

        public static void UpdateSPWP(Dictionary<ECone, Cone> K, FENode nod, Dictionary<string, double> yldPar, Dictionary<EFEDof, int> dofMat,
                                      Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            if (yldPar.ContainsKey("p\u1d57")) RA.Add(yldPar["p\u1d57"], AnumRow++, 0, true);
        }

        #endregion
    }
}
