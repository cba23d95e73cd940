/*
 * Checks Stress's invariant functions on a uniaxial stress.
 */
using System;
using Telmeza.Fem;
using Xunit;

namespace SolviVia.Tests.Telmeza
{
    public class StressTests
    {
        [Fact]
        public void UniaxialStressHasKnownInvariants()
        {
            // σ = diag(3, 0, 0): I1 = 3, deviator diag(2, -1, -1), J2 = √3, J3 = 2, Lode angle -π/6.
            double[] dev = null;
            // I1 also fills dev, passed by ref as null, with the deviatoric part of the stress.
            Assert.Equal(3, Stress.I1(new double[] { 3, 0, 0, 0, 0, 0 }, ref dev), 12);
            Assert.Equal(new double[] { 2, -1, -1, 0, 0, 0 }, dev);
            Assert.Equal(Math.Sqrt(3), Stress.J2(dev), 12);
            Assert.Equal(2, Stress.J3(dev), 12);
            // Lode is computed from the J2 and J3 values alone, not from the stress itself.
            Assert.Equal(-Math.PI / 6, Stress.Lode(Stress.J2(dev), Stress.J3(dev)), 12);
        }
    }
}
