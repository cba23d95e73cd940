using System;
using System.Collections.Generic;
using Synevan.Numeric;
using Telmeza.Conic;
using Xunit;

namespace SolviVia.Tests.Telmeza
{
    public class SonicTests
    {
        internal static SOCPpar Settings() => new SOCPpar { MaxItr = 100, EpsP = 1e-9, EpsD = 1e-9, EpsG = 1e-9, RedFct = 0.95 };

        [Fact]
        public void MinimisesTheHeadOfAQuadraticCone()
        {
            // min t subject to (t, u, v) in Q, u = 3, v = 4: the optimum is t = 5.
            var a = new CoordList(3, 2);
            a.Add(1, 0, 1);
            a.Add(1, 1, 2);
            var K = ConeExtensions.Init(new Dictionary<ECone, Cone>());
            K[ECone.Q].Pos.Add(0);
            K[ECone.Q].Con.Add(3);
            var opt = new Sonic { A = a.ToSparse(), b = new double[] { 3, 4 }, c = new double[] { 1, 0, 0 }, K = K, p = Settings() };

            Assert.True(opt.Solve(null, null, null, true));
            Assert.Equal(5, opt.x[0], 6);
            Assert.Equal(0, opt.p.ErrKod);
        }

        [Fact]
        public void SolvesRotatedConeWithFreeAndLinearVariables()
        {
            // min t - 2y subject to 2·t·u ≥ y², u = 1, y free, y ≤ 1.5 (y + s = 1.5, s ≥ 0):
            // t = y²/2, so the optimum is y = 1.5, t = 1.125.
            var a = new CoordList(5, 3);
            a.Add(1, 0, 1);
            a.Add(new double[] { 1, -1 }, 1, 2);
            a.Add(new double[] { 1, 1 }, 2, 3);
            var K = ConeExtensions.Init(new Dictionary<ECone, Cone>());
            K[ECone.R].Pos.Add(0);
            K[ECone.R].Con.Add(3);
            K[ECone.F].Pos.Add(3);
            K[ECone.F].Con.Add(1);
            K[ECone.L].Pos.Add(4);
            K[ECone.L].Con.Add(1);
            var opt = new Sonic { A = a.ToSparse(), b = new double[] { 1, 0, 1.5 }, c = new double[] { 1, 0, 0, -2, 0 }, K = K, p = Settings() };

            Assert.True(opt.Solve(null, null, null, true));
            Assert.Equal(1.125, opt.x[0], 6);
            Assert.Equal(1.5, opt.x[3], 6);
        }
    }
}
