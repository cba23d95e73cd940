using System;
using Synevan.Data;

namespace Telmeza.Fem
{
    /// <summary>
    /// Stress invariants of a stress (or strain) vector: normal entries first (xx, yy[, zz]),
    /// then shear entries. Six or four entries hold three normal ones, three entries two.
    /// </summary>
    public static partial class Stress
    {
        private static int NumNormal(int len) => len == 3 ? 2 : Math.Min(3, len);

        /// <summary>
        /// The first invariant (the sum of the normal entries; with trace false their mean), and
        /// the deviator in dev (normal entries less their mean, shear entries as they are).
        /// </summary>
        public static double I1(double[] sts, ref double[] dev, EDimensionality dim = EDimensionality.GenericSolid, bool trace = true)
        {
            int nn = NumNormal(sts.Length);
            double sum = 0;
            for (int i = 0; i < nn; i++) sum += sts[i];
            if (dev == null || dev.Length != sts.Length) dev = new double[sts.Length];
            for (int i = 0; i < sts.Length; i++) dev[i] = i < nn ? sts[i] - sum / nn : sts[i];
            return trace ? sum : sum / nn;
        }

        /// <summary>
        /// The root of the second invariant of the deviator dev, √(½·Σ sᵢᵢ² + Σ sᵢⱼ²), as the
        /// engines take it: √3·J2 is the deviatoric stress q.
        /// </summary>
        public static double J2(double[] dev)
        {
            int nn = NumNormal(dev.Length);
            double j2 = 0;
            for (int i = 0; i < dev.Length; i++) j2 += i < nn ? 0.5 * dev[i] * dev[i] : dev[i] * dev[i];
            return Math.Sqrt(j2);
        }

        /// <summary>The third invariant of the deviator dev: its determinant (shear entries xy, yz, zx).</summary>
        public static double J3(double[] dev)
        {
            int nn = NumNormal(dev.Length);
            double sxx = dev[0], syy = dev[1], szz = nn == 3 ? dev[2] : 0;
            double sxy = dev.Length > nn ? dev[nn] : 0, syz = dev.Length > nn + 1 ? dev[nn + 1] : 0, szx = dev.Length > nn + 2 ? dev[nn + 2] : 0;
            return sxx * syy * szz + 2 * sxy * syz * szx - sxx * syz * syz - syy * szx * szx - szz * sxy * sxy;
        }

        /// <summary>The Lode angle θ = ⅓·asin(-3√3/2 · J₃ / J³), with J = √J₂ as J2 gives it, from -π/6 to π/6 (0 for J = 0).</summary>
        public static double Lode(double j, double j3)
        {
            if (j <= 0) return 0;
            double s = -1.5 * Math.Sqrt(3) * j3 / Math.Pow(j, 3);
            return Math.Asin(Math.Max(-1, Math.Min(1, s))) / 3;
        }
    }
}
