using System;
using Synevan.Data;

namespace Telmeza.Fem
{
    public static partial class Stress
    {
        /// <summary>The Lode angle of a stress vector.</summary>
        public static double Lode(double[] sts, EDimensionality dim) => Lode(sts, dim, null);

        /// <summary>The first invariant of a plane stress vector (σxx, σyy, σxy[, σzz]): the sum of its normal entries.</summary>
        public static double I1_2D(double[] sts) => sts[0] + sts[1] + (sts.Length > 3 ? sts[3] : 0);

        /// <summary>The root of the second invariant of the deviator of a plane stress vector (σxx, σyy, σxy[, σzz]), as J2.</summary>
        public static double J2_2D(double[] sts, EDimensionality dim)
        {
            double szz = sts.Length > 3 ? sts[3] : 0;
            double m = (sts[0] + sts[1] + szz) / 3;
            double sx = sts[0] - m, sy = sts[1] - m, sz = szz - m;
            return Math.Sqrt(0.5 * (sx * sx + sy * sy + sz * sz) + sts[2] * sts[2]);
        }

        /// <summary>
        /// The invariants of an initial stress: its first invariant i1 and its mean stress sig.
        /// </summary>
        public static void GetStressIniInvariants(double[] sts, EDimensionality dim, ref double i1, ref double sig)
        {
            i1 = I1_2D(sts);
            sig = i1 / (sts.Length > 3 ? 3 : 2);
        }
    }
}
