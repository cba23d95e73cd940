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
    /// The cone transforms of the 3-D materials. The stress entries taken part are named by dofs
    /// at str + pstn[dof] (plates, shells and membranes: the entries x, y, xy of the node's
    /// block). The first of dofs are normal stresses: as many as the material has direction
    /// cosines (DirCos), else three of six or two of three; the rest are shear stresses. The
    /// node's first cone links its stresses through T to a free block and keeps the block's start
    /// in dev[ECone.F]; the node's further cones reuse it. The Update methods rewrite the
    /// right-hand sides of the same rows in the same order.
    /// </summary>
    public static partial class Transforms
    {
        #region *** Helpers of the 3-D cones ***

        /// <summary>
        /// The free block standing for the node's stress entries str + 0 .. str + max(pstn): the
        /// entry of dof is at the block start + pstn[dof]. It is made (and linked through T) once
        /// per node and kept in dev[ECone.F] for the node's further cones.
        /// </summary>
        private static int DofBlock(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> T, FENode nod, int str,
                                    Dictionary<ECone, int> dev, Dictionary<EFEDof, int> pstn)
        {
            if (dev != null && dev.ContainsKey(ECone.F)) return dev[ECone.F];
            int num = pstn.Values.Max() + 1;
            int f = NewBlock(K, nod, ECone.F, num);
            T[ECone.F].Add(new double[num].Init(1), str, f, 0, 0, true);
            if (dev != null) dev[ECone.F] = f;
            return f;
        }

        /// <summary>Spreads the coefficients c (one per entry of dofs) over the node's block.</summary>
        private static double[] Spread(double[] c, Dictionary<EFEDof, int> pstn, IList<EFEDof> dofs)
        {
            var r = new double[pstn.Values.Max() + 1];
            for (int j = 0; j < dofs.Count; j++) r[pstn[dofs[j]]] += c[j];
            return r;
        }

        /// <summary>How many of dofs are normal stresses.</summary>
        private static int NumNormal(FENode nod, IList<EFEDof> dofs)
        {
            var mat = nod.Elt?.Mat;
            if (mat != null && DirCos != null && DirCos.ContainsKey(mat)) return dofs.Count(d => DirCos[mat].ContainsKey(d));
            return dofs.Count >= 6 ? 3 : dofs.Count == 4 ? 3 : 2;
        }

        /// <summary>
        /// Rows of √J₂ over nn normal and ns shear entries: the pairwise differences of the
        /// normal stresses over √(2·nn) (for nn = 2 this is (σ₁-σ₂)/2) and the shear stresses.
        /// </summary>
        private static double[][] J2Rows(int nn, int ns)
        {
            var rows = new List<double[]>();
            double r = nn == 2 ? 0.5 : 1 / SynevanMath.Sqrt(2 * nn);
            for (int i = 0; i < nn; i++)
                for (int j = i + 1; j < nn; j++)
                {
                    if (nn == 2 && rows.Count > 0) break;
                    var row = new double[nn + ns];
                    row[i] = r;
                    row[j] = -r;
                    rows.Add(row);
                }
            for (int k = 0; k < ns; k++)
            {
                var row = new double[nn + ns];
                row[nn + k] = 1;
                rows.Add(row);
            }
            return rows.ToArray();
        }

        /// <summary>
        /// The cone √J₂(σ - w) ≤ head - α·I₁ over the entries dofs (nn normal, then shear) of the
        /// free block f, w a shift of the normal stresses (none when null); see QuadCone.
        /// </summary>
        private static void J2Cone(Dictionary<ECone, Cone> K, FENode nod, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, int f,
                                   Dictionary<EFEDof, int> pstn, IList<EFEDof> dofs, int nn, double head, double alpha, double[] w, ref int AnumRow)
        {
            var body = J2Rows(nn, dofs.Count - nn);
            var hc = new double[dofs.Count];
            for (int i = 0; i < nn; i++) hc[i] = alpha;
            int row = AnumRow + 1;
            QuadCone(K, nod, A, RA, f, head, Spread(hc, pstn, dofs), body.Select(b => Spread(b, pstn, dofs)).ToArray(), ref AnumRow);
            if (w != null)
                for (int i = 0; i < body.Length; i++) RA.Add(-Enumerable.Range(0, nn).Sum(j => body[i][j] * w[j]), row + i, 0, true);
        }

        private static void UpdateJ2Cone(int nn, int ns, double head, double[] w, Dictionary<int, double> RA, ref int AnumRow)
        {
            var body = J2Rows(nn, ns);
            RA.Add(head, AnumRow++, 0, true);
            for (int i = 0; i < body.Length; i++)
                RA.Add(w == null ? 0 : -Enumerable.Range(0, nn).Sum(j => body[i][j] * w[j]), AnumRow++, 0, true);
        }

        /// <summary>(k, α) of the Mohr-Coulomb cone (c, or apex kt with c = kt·tanφ) over nn normal stresses.</summary>
        private static void ConeMCPar(int nn, double? c, double? kt, double phi, out double k, out double alpha) =>
            MohrCoulomb(nn == 3 ? 3 : 2, c ?? kt.Value * SynevanMath.Tan(phi), phi, out k, out alpha);

        /// <summary>
        /// (head, α) of the Drucker-Prager cone √(3J₂) ≤ k - M·I₁/3, or with apex kt (k = M·kt):
        /// √J₂ ≤ k/√3 - M/(3√3)·I₁.
        /// </summary>
        private static void ConeDPPar(double? k, double? kt, double M, out double head, out double alpha)
        {
            head = (k ?? M * kt.Value) / SynevanMath.Sqrt(3);
            alpha = M / (3 * SynevanMath.Sqrt(3));
        }

        private static double[] Shift(Dictionary<EFEDof, double> wgt, int nn)
        {
            if (wgt == null) return null;
            var w = new double[nn];
            var vals = wgt.Values.ToArray();
            for (int i = 0; i < nn && i < vals.Length; i++) w[i] = vals[i];
            return w;
        }

        #endregion

        #region *** Solid cones ***

        /// <summary>Mohr-Coulomb over the entries dofs: cohesion c, or the apex kt of a tension cone.</summary>
        public static void TransformConeMC(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, double? c, double? kt, double phi,
                                           Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT,
                                           Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>> d, Dictionary<ECone, Dictionary<EFEDof, double>> r,
                                           Dictionary<ECone, Dictionary<EFEDof, double>> i, ref int AnumRow, int str, Dictionary<ECone, int> dev,
                                           Dictionary<EFEDof, int> pstn, List<EFEDof> dofs, Dictionary<EFEDof, double> wgt = null)
        {
            int nn = NumNormal(nod, dofs);
            ConeMCPar(nn, c, kt, phi, out double k, out double alpha);
            int f = DofBlock(K, T, nod, str, dev, pstn);
            J2Cone(K, nod, A, RA, f, pstn, dofs, nn, k, alpha, Shift(wgt, nn), ref AnumRow);
        }

        public static void UpdateConeMC(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, double? c, double? kt, double phi,
                                        Dictionary<int, double> RA, Dictionary<int, double> RT, Dictionary<ECone, Dictionary<EFEDof, double>> r, ref int AnumRow, int str,
                                        Dictionary<ECone, int> dev, Dictionary<EFEDof, int> pstn, List<EFEDof> dofs, Dictionary<EFEDof, double> wgt = null)
        {
            int nn = NumNormal(nod, dofs);
            ConeMCPar(nn, c, kt, phi, out double k, out double alpha);
            UpdateJ2Cone(nn, dofs.Count - nn, k, Shift(wgt, nn), RA, ref AnumRow);
        }

        /// <summary>Drucker-Prager √(3J₂(σ - w)) ≤ k - M·I₁/3 over the entries dofs (apex kt when k is not given; w from wgt).</summary>
        public static void TransformConeDP(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, double? k, double? kt, double M,
                                           Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT,
                                           Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>> d, Dictionary<ECone, Dictionary<EFEDof, double>> r,
                                           Dictionary<ECone, Dictionary<EFEDof, double>> i, ref int AnumRow, int str, Dictionary<ECone, int> dev,
                                           Dictionary<EFEDof, int> pstn, List<EFEDof> dofs, Dictionary<EFEDof, double> wgt = null)
        {
            int nn = NumNormal(nod, dofs);
            ConeDPPar(k, kt, M, out double head, out double alpha);
            int f = DofBlock(K, T, nod, str, dev, pstn);
            J2Cone(K, nod, A, RA, f, pstn, dofs, nn, head, alpha, Shift(wgt, nn), ref AnumRow);
        }

        public static void UpdateConeDP(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, double? k, double? kt, double M,
                                        Dictionary<int, double> RA, Dictionary<int, double> RT, Dictionary<ECone, Dictionary<EFEDof, double>> r, ref int AnumRow, int str,
                                        Dictionary<ECone, int> dev, Dictionary<EFEDof, int> pstn, List<EFEDof> dofs, Dictionary<EFEDof, double> wgt = null)
        {
            int nn = NumNormal(nod, dofs);
            ConeDPPar(k, kt, M, out double head, out double alpha);
            UpdateJ2Cone(nn, dofs.Count - nn, head, Shift(wgt, nn), RA, ref AnumRow);
        }

        /// <summary>
        /// Anisotropic Tresca with strength k = 2·su in compression and su/(1 + α) in extension,
        /// as the von Mises cone √J₂ ≤ k/(2·(1 + α)) inscribed in it.
        /// </summary>
        public static void TransformConeGT(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, double k, double alpha,
                                           Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT,
                                           Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>> d, Dictionary<ECone, Dictionary<EFEDof, double>> r,
                                           Dictionary<ECone, Dictionary<EFEDof, double>> i, ref int AnumRow, int str, Dictionary<ECone, int> dev,
                                           Dictionary<EFEDof, int> pstn, List<EFEDof> dofs, Dictionary<EFEDof, double> wgt = null)
        {
            int nn = NumNormal(nod, dofs);
            int f = DofBlock(K, T, nod, str, dev, pstn);
            J2Cone(K, nod, A, RA, f, pstn, dofs, nn, k / (2 * (1 + alpha)), 0, Shift(wgt, nn), ref AnumRow);
        }

        public static void UpdateConeGT(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, double k, double alpha,
                                        Dictionary<int, double> RA, Dictionary<int, double> RT, Dictionary<ECone, Dictionary<EFEDof, double>> r, ref int AnumRow, int str,
                                        Dictionary<ECone, int> dev, Dictionary<EFEDof, int> pstn, List<EFEDof> dofs, Dictionary<EFEDof, double> wgt = null)
        {
            int nn = NumNormal(nod, dofs);
            UpdateJ2Cone(nn, dofs.Count - nn, k / (2 * (1 + alpha)), Shift(wgt, nn), RA, ref AnumRow);
        }

        #endregion

        #region *** Plate, shell and membrane cones (entries x, y, xy of the node's block) ***

        /// <summary>
        /// The free block for the node's n first entries (by local index in dof, or from row
        /// on when dof is not given), made once per node and kept in dev[ECone.F].
        /// </summary>
        private static int PlaneBlock(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> T, FENode nod, int n, int row, Dictionary<ECone, int> dev, Dictionary<EFEDof, int> dof)
        {
            if (dev != null && dev.ContainsKey(ECone.F)) return dev[ECone.F];
            var idx = dof != null && dof.Count >= n ? dof.Values.OrderBy(v => v).Take(n).ToArray() : Enumerable.Range(0, n).ToArray();
            int f = NewBlock(K, nod, ECone.F, n);
            for (int j = 0; j < n; j++) T[ECone.F].Add(1, row + idx[j], f + j, 0, true);
            if (dev != null) dev[ECone.F] = f;
            return f;
        }

        private static readonly double[][] MisesRows =
        {
            new[] { 0.5, 0.5, 0 }, new[] { SynevanMath.Sqrt(3) / 2, -SynevanMath.Sqrt(3) / 2, 0 }, new[] { 0, 0, SynevanMath.Sqrt(3) }
        };

        /// <summary>Huber-Hencky-Mises in plane stress: √(σx² + σy² - σx·σy + 3τ²) ≤ s.</summary>
        public static void TransformHHM(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, int numSts, double sigma0,
                                        Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT,
                                        Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>> D, Dictionary<ECone, Dictionary<EFEDof, double>> R,
                                        Dictionary<ECone, Dictionary<EFEDof, double>> H, ref int AnumRow, int Str, Dictionary<ECone, int> k2aRow, Dictionary<EFEDof, int> m_sts)
        {
            int f = PlaneBlock(K, T, nod, 3, Str, k2aRow, m_sts);
            QuadCone(K, nod, A, RA, f, sigma0, new double[3], MisesRows, ref AnumRow);
        }

        public static void UpdateHHM(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, int numSts, double sigma0,
                                     Dictionary<int, double> RA, Dictionary<int, double> RT, Dictionary<ECone, Dictionary<EFEDof, double>> R, ref int AnumRow, int Str,
                                     Dictionary<ECone, int> k2aRow, Dictionary<EFEDof, int> m_sts)
        {
            UpdateQuadCone(sigma0, 3, RA, ref AnumRow);
        }

        /// <summary>Mohr-Coulomb in plane stress: √(((σx - σy)/2)² + τ²) ≤ m - n·(σx + σy)/2.</summary>
        public static void TransformConeMCM(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, double m, double n,
                                            Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT,
                                            Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>> d, Dictionary<ECone, Dictionary<EFEDof, double>> r,
                                            Dictionary<ECone, Dictionary<EFEDof, double>> i, ref int AnumRow, int row, Dictionary<ECone, int> dev, Dictionary<EFEDof, int> dof)
        {
            int f = PlaneBlock(K, T, nod, 3, row, dev, dof);
            QuadCone(K, nod, A, RA, f, m, new[] { n / 2, n / 2, 0 }, new[] { new[] { 0.5, -0.5, 0 }, new double[] { 0, 0, 1 } }, ref AnumRow);
        }

        public static void UpdateConeMCM(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, double m, double n,
                                         Dictionary<int, double> RA, Dictionary<int, double> RT, Dictionary<ECone, Dictionary<EFEDof, double>> r, ref int AnumRow, int row,
                                         Dictionary<ECone, int> dev, Dictionary<EFEDof, int> dof)
        {
            UpdateQuadCone(m, 2, RA, ref AnumRow);
        }

        /// <summary>Drucker-Prager in plane stress: √(σx² + σy² - σx·σy + 3τ²) ≤ m - n·(σx + σy).</summary>
        public static void TransformConeDPM(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, double m, double n,
                                            Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT,
                                            Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>> d, Dictionary<ECone, Dictionary<EFEDof, double>> r,
                                            Dictionary<ECone, Dictionary<EFEDof, double>> i, ref int AnumRow, int row, Dictionary<ECone, int> dev, Dictionary<EFEDof, int> dof)
        {
            int f = PlaneBlock(K, T, nod, 3, row, dev, dof);
            QuadCone(K, nod, A, RA, f, m, new[] { n, n, 0 }, MisesRows, ref AnumRow);
        }

        public static void UpdateConeDPM(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, double m, double n,
                                         Dictionary<int, double> RA, Dictionary<int, double> RT, Dictionary<ECone, Dictionary<EFEDof, double>> r, ref int AnumRow, int row,
                                         Dictionary<ECone, int> dev, Dictionary<EFEDof, int> dof)
        {
            UpdateQuadCone(m, 3, RA, ref AnumRow);
        }

        /// <summary>
        /// The shifted cone e₀·e₁ ≥ 2·Σ eₖ² (k ≥ 2), e₀, e₁ ≥ 0, with eⱼ = p[j]·(σⱼ - q[j]) on the
        /// node's entries from row: with p = (-√2, -√2, 1), q = (f, f, 0) it is
        /// (f - σx)(f - σy) ≥ τ², σx, σy ≤ f (Johansen, Nielsen). It is the rotated cone
        /// (e₀, e₁, 2e₂, ...); kind names the cone in the caller's tables.
        /// </summary>
        public static void TransformShiftedCone(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, int numSts, ECone kind,
                                                double[] p, double[] q, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT,
                                                Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>> d, Dictionary<ECone, Dictionary<EFEDof, double>> r,
                                                Dictionary<ECone, Dictionary<EFEDof, double>> i, ref int AnumRow, int row, Dictionary<ECone, int> dev, Dictionary<EFEDof, int> dof)
        {
            int n = p.Length;
            int f = PlaneBlock(K, T, nod, n, row, dev, dof);
            int c = NewBlock(K, nod, ECone.R, n);
            for (int j = 0; j < n; j++)
            {
                double s = j < 2 ? 1 : 2;
                A[ECone.R].Add(1, AnumRow, c + j, 0, true);
                A[ECone.F].Add(-s * p[j], AnumRow, f + j, 0, true);
                RA.Add(-s * p[j] * q[j], AnumRow++, 0, true);
            }
        }

        public static void UpdateShiftedCone(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, int numSts, ECone kind,
                                             double[] p, double[] q, Dictionary<int, double> RA, Dictionary<int, double> RT, Dictionary<ECone, Dictionary<EFEDof, double>> r,
                                             ref int AnumRow, int row, Dictionary<ECone, int> dev, Dictionary<EFEDof, int> dof)
        {
            for (int j = 0; j < p.Length; j++) RA.Add(-(j < 2 ? 1 : 2) * p[j] * q[j], AnumRow++, 0, true);
        }

        #endregion
    }
}
