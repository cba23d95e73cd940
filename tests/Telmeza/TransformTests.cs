/*
 * Checks the Mohr–Coulomb, TS and shifted-cone transforms. Each transform fills per-cone
 * constraint lists A, right-hand sides RA, cone sizes and a row counter. In two tests those
 * outputs are placed into a small Sonic problem with extra rows that pin some components, and the
 * solver's largest allowed shear or twisting value must match the closed form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.Conic;
using Telmeza.Fem;
using Telmeza.Transform;
using Xunit;

namespace SolviVia.Tests.Telmeza
{
    public class TransformTests
    {
        [Fact]
        public void MohrCoulombBecomesThePlaneStrainCone()
        {
            double c = 10, phi = Math.PI / 6, s0 = 20;
            var K = new SortedList<object, Dictionary<ECone, Cone>>();
            var A = new SortedList<object, Dictionary<ECone, CoordList>>();
            var T = new SortedList<object, Dictionary<ECone, CoordList>>();
            var RA = new SortedList<object, Dictionary<int, double>>();
            var RT = new SortedList<object, Dictionary<int, double>>();
            // Creates the Stress entries of K, A, RA, T and RT that the transform below writes
            // into.
            Transforms.ArrangeTransforms(EFEDofType.Stress, 3, K, A, RA, T, RT);
            var k = K[EFEDofType.Stress];
            var nod = new FENode(EFEDofType.Stress, 0);
            // The transform advances row by the constraint rows it adds, three here.
            int row = 0;
            Transforms.TransformMC(k, 2, true, EDimensionality.Two, nod, new Dictionary<string, double> { { "c", c }, { "φ", phi } }, null,
                                   A[EFEDofType.Stress], RA[EFEDofType.Stress], T[EFEDofType.Stress], RT[EFEDofType.Stress], null, ref row);

            // One free block for (σxx, σyy, σxy) and one cone (c·cosφ - sinφ·(σxx+σyy)/2, (σxx-σyy)/2, σxy).
            Assert.Equal(new[] { 3 }, k[ECone.F].Con);
            Assert.Equal(new[] { 3 }, k[ECone.Q].Con);
            Assert.Equal(3, row);
            // The constant c·cosφ lands in the right-hand side of row 0, the cone's head row.
            Assert.Equal(c * Math.Cos(phi), RA[EFEDofType.Stress][0], 12);

            // With σxx = σyy = -s0 the largest σxy the cone allows is c·cosφ + s0·sinφ.
            var a = new CoordList(6, 5);
            // Six columns are used: the free block (σxx, σyy, σxy) in columns 0–2 and the cone in
            // columns 3–5. Five rows are used: the three transform rows plus two rows below.
            a.Add(A[EFEDofType.Stress][ECone.F].ToSparse(), 0, 0, 0, false, true);
            a.Add(A[EFEDofType.Stress][ECone.Q].ToSparse(), 0, 3, 0, false, true);
            a.Add(new double[] { 1, 1 }, 3, 0, 0, 0, true);
            // Rows 3 and 4 pin σxx and σyy to -s0. RA is expanded to its three rows first.
            var b = RA[EFEDofType.Stress].ToVector(3).Concat(new[] { -s0, -s0 }).ToArray();
            var Kz = ConeExtensions.Init(new Dictionary<ECone, Cone>());
            Kz[ECone.F].Pos.Add(0);
            Kz[ECone.F].Con.Add(3);
            Kz[ECone.Q].Pos.Add(3);
            Kz[ECone.Q].Con.Add(3);
            // A cost of -1 on column 2 makes minimisation maximise σxy.
            var opt = new Sonic { A = a.ToSparse(), b = b, c = new double[] { 0, 0, -1, 0, 0, 0 }, K = Kz, p = SonicTests.Settings() };

            Assert.True(opt.Solve(null, null, null, true));
            // With c = 10 and φ = π/6: 10·0.866 + 20·0.5 ≈ 18.660.
            Assert.Equal(c * Math.Cos(phi) + s0 * Math.Sin(phi), opt.x[2], 5);
        }
    
        [Fact]
        public void MultiplierOfANodeIsTheNormOfItsConeBody()
        {
            var K = ConeExtensions.Init(new Dictionary<ECone, Cone>());
            // Distinct keeps ToDictionary from throwing if two ECone names share a value.
            var A = ((ECone[])Enum.GetValues(typeof(ECone))).Distinct().ToDictionary(c => c, c => new CoordList(0, 0));
            var T = ((ECone[])Enum.GetValues(typeof(ECone))).Distinct().ToDictionary(c => c, c => new CoordList(0, 3));
            var nod = new FENode(EFEDofType.Stress, 0);
            // The static NodCon and NodPos maps need an entry for the node before TransformTS
            // runs.
            Transforms.NodCon = new Dictionary<FENode, Dictionary<ECone, List<int>>> { { nod, new Dictionary<ECone, List<int>>() } };
            Transforms.NodPos = new Dictionary<FENode, Dictionary<ECone, List<int>>> { { nod, new Dictionary<ECone, List<int>>() } };
            int row = 0;
            // The only material value given is su = 5.
            Transforms.TransformTS(K, 2, true, EDimensionality.Two, nod, new Dictionary<string, double> { { "su", 5 } }, null,
                                   A, new Dictionary<int, double>(), T, new Dictionary<int, double>(), ref row);

            // The cone (t, u, v) sits at Q position 0; the head t is left out: √(3² + 4²) = 5.
            Assert.Equal(5, nod.GetMultiplier(new double[] { 100, 3, 4 }), 12);
        }
    
        [Fact]
        public void JohansenShiftedConeCapsTheTwistingMoment()
        {
            // (mp - mx)(mp - my) >= mxy²: with mx = my = 0 the largest mxy is mp.
            double mp = 2, r2 = Math.Sqrt(2);
            var K = ConeExtensions.Init(new Dictionary<ECone, Cone>());
            var A = ((ECone[])Enum.GetValues(typeof(ECone))).Distinct().ToDictionary(c => c, c => new CoordList(0, 0));
            var T = ((ECone[])Enum.GetValues(typeof(ECone))).Distinct().ToDictionary(c => c, c => new CoordList(0, 3));
            var RA = new Dictionary<int, double>();
            int row = 0;
            // The shifted cone is given the direction (-√2, -√2, 1) and shift (mp, mp, 0) for the
            // three components (mx, my, mxy).
            Transforms.TransformShiftedCone(K, 2, true, EDimensionality.Two, new FENode(EFEDofType.Stress, 0), 3, ECone.SOC, new[] { -r2, -r2, 1 }, new[] { mp, mp, 0 },
                                            A, RA, T, new Dictionary<int, double>(), null, null, null, ref row, 0, new Dictionary<ECone, int>(), null);

            var a = new CoordList(6, 5);
            a.Add(A[ECone.F].ToSparse(), 0, 0, 0, false, true);
            // The cone's rows are read from A[ECone.R].
            a.Add(A[ECone.R].ToSparse(), 0, 3, 0, false, true);
            a.Add(new double[] { 1, 1 }, 3, 0, 0, 0, true);
            var Kz = ConeExtensions.Init(new Dictionary<ECone, Cone>());
            Kz[ECone.F].Pos.Add(0);
            Kz[ECone.F].Con.Add(3);
            Kz[ECone.R].Pos.Add(3);
            Kz[ECone.R].Con.Add(3);
            // RA gives nothing for rows 3 and 4, so those rows pin mx and my to 0.
            var opt = new Sonic { A = a.ToSparse(), b = RA.ToVector(5), c = new double[] { 0, 0, -1, 0, 0, 0 }, K = Kz, p = SonicTests.Settings() };

            Assert.True(opt.Solve(null, null, null, true));
            // With mp = 2, the largest mxy must be 2.
            Assert.Equal(mp, opt.x[2], 5);
        }
    }
}
