using System;
using Synevan.Data;
using FemStress = Telmeza.Fem.Stress;

namespace Synevan.Fe
{
    /// <summary>
    /// Stress invariants as the plane (G2) engine calls them: results come back as out parameters,
    /// and GetStressInvariants gives them in the G2 order (i1, j2, p, q, trt, trc, thyd, tdev). A
    /// plane stress vector is (σxx, σyy, σxy[, σzz]); a shift a is (σxx, σyy, σzz, σxy, ...).
    /// </summary>
    public static class Stress
    {
        /// <summary>
        /// The invariants of the stress less the shift a (when given): the first invariant i1, the
        /// root j2 of the second deviatoric invariant, the mean stress p = i1/3, q = √3·j2, the Lode angle
        /// trt (-π/6 to π/6, as Telmeza.Fem.Stress.Lode), the same angle from the other meridian
        /// trc = trt + π/6 (0 to π/3), and the Haigh-Westergaard lengths thyd = i1/√3 (along the
        /// hydrostatic axis) and tdev = √2·j2 (in the deviatoric plane).
        /// </summary>
        public static void GetStressInvariants(double[] sts, EDimensionality dim, out double i1, out double j2, out double p, out double q,
            out double trt, out double trc, out double thyd, out double tdev, double[] a = null)
        {
            // Normal entries xx, yy, zz, then the shears xy, yz, zx.
            var s = new double[6];
            s[0] = sts[0];
            s[1] = sts[1];
            s[2] = sts.Length > 3 ? sts[3] : 0;
            s[3] = sts.Length > 2 ? sts[2] : 0;
            if (a != null)
                for (int i = 0; i < s.Length && i < a.Length; i++)
                    s[i] -= a[i];
            double[] dev = null;
            i1 = FemStress.I1(s, ref dev, EDimensionality.Spatial);
            j2 = FemStress.J2(dev);
            p = i1 / 3;
            q = Math.Sqrt(3) * j2;
            trt = FemStress.Lode(j2, FemStress.J3(dev));
            trc = trt + Math.PI / 6;
            thyd = i1 / Math.Sqrt(3);
            tdev = Math.Sqrt(2) * j2;
        }

        /// <summary>The first invariant i1 and the mean stress sig of an initial stress.</summary>
        public static void GetStressIniInvariants(double[] sts, EDimensionality dim, out double i1, out double sig)
        {
            i1 = 0;
            sig = 0;
            FemStress.GetStressIniInvariants(sts, dim, ref i1, ref sig);
        }

        public static double I1(double[] sts, out double[] dev, EDimensionality dim, bool trace)
        {
            dev = null;
            return FemStress.I1(sts, ref dev, dim, trace);
        }

        public static double J2(double[] dev) => FemStress.J2(dev);

        public static double I1_2D(double[] sts) => FemStress.I1_2D(sts);

        public static double J2_2D(double[] sts, EDimensionality dim) => FemStress.J2_2D(sts, dim);

        public static double Lode(double[] sts, EDimensionality dim) => FemStress.Lode(sts, dim);
    }
}
