using System;
using Synevan.Data;

namespace Telmeza.Fem
{
    public static partial class Stress
    {
        /// <summary>
        /// The invariants of a stress vector (less the shift a, when given): mean stress p = I₁/3
        /// of the normal entries, q = √(3J₂), r = ∛(27/2·J₃), the Lode angle θ, the first
        /// invariant I₁ and the principal stresses σ₁ ≥ σ₂ ≥ σ₃ from p, q and θ.
        /// </summary>
        public static void GetStressInvariants(double[] sts, EDimensionality dim, ref double p, ref double q, ref double r, ref double theta,
            ref double i1, ref double s1, ref double s2, ref double s3, double[] a = null)
        {
            var shifted = Shift(sts, a);
            double[] dev = null;
            i1 = I1(shifted, ref dev, dim);
            p = i1 / NumNormal(shifted.Length);
            double j = J2(dev), j3 = J3(dev);
            q = Math.Sqrt(3) * j;
            r = Math.Sign(j3) * Math.Pow(Math.Abs(13.5 * j3), 1.0 / 3.0);
            theta = Lode(j, j3);
            double rad = 2 * j / Math.Sqrt(3);
            s1 = p + rad * Math.Sin(theta + 2 * Math.PI / 3);
            s2 = p + rad * Math.Sin(theta);
            s3 = p + rad * Math.Sin(theta - 2 * Math.PI / 3);
        }

        /// <summary>The Lode angle of a stress vector (less the shift a, when given).</summary>
        public static double Lode(double[] sts, EDimensionality dim, double[] a)
        {
            double[] dev = null;
            I1(Shift(sts, a), ref dev, dim);
            return Lode(J2(dev), J3(dev));
        }

        private static double[] Shift(double[] sts, double[] a)
        {
            if (a == null) return sts;
            var s = new double[sts.Length];
            for (int i = 0; i < s.Length; i++) s[i] = sts[i] - (i < a.Length ? a[i] : 0);
            return s;
        }
    }
}
