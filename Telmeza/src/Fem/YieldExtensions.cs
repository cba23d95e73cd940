using System;
using Synevan.Data;
using Telmeza.Fem;

namespace Telmeza
{
    /// <summary>
    /// Yield function values of the yield criteria (tension positive): a positive value means
    /// the stress lies outside the criterion. With relative true the value is divided by the
    /// strength, so it reads as utilisation less one.
    /// </summary>
    public static class YieldExtensions
    {
        /// <summary>A rigid material never yields.</summary>
        public static double Rigid(this Yield yld, double[] sts, EDimensionality dim) => -1;

        /// <summary>Tresca: (σ₁ - σ₃)/2 - su.</summary>
        public static double Tresca(this Yield yld, double[] sts, EDimensionality dim, bool relative)
        {
            Principal(sts, dim, out var s1, out var s3);
            var su = yld.Par["su"];
            return Relative(0.5 * (s1 - s3) - su, su, relative);
        }

        /// <summary>Mohr-Coulomb: (σ₁ - σ₃)/2 + (σ₁ + σ₃)/2·sinφ - c·cosφ.</summary>
        public static double Mohr_Coulomb(this Yield yld, double[] sts, EDimensionality dim, bool relative)
        {
            Principal(sts, dim, out var s1, out var s3);
            double c = yld.Par["c"], phi = yld.Par["φ"];
            var strength = c * Math.Cos(phi);
            return Relative(0.5 * (s1 - s3) + 0.5 * (s1 + s3) * Math.Sin(phi) - strength, strength, relative);
        }

        /// <summary>Drucker-Prager: √3·J2 - (k - M·I₁/3), J2 being the root √J₂.</summary>
        public static double Drucker_Prager(this Yield yld, double[] sts, EDimensionality dim)
        {
            double[] dev = null;
            var i1 = Stress.I1(sts, ref dev, dim);
            return Math.Sqrt(3) * Stress.J2(dev) - (yld.Par["k"] - yld.Par["M"] * i1 / 3);
        }

        /// <summary>Anisotropic undrained strength, checked on the undrained shear strength su: (σ₁ - σ₃)/2 - su.</summary>
        public static double AUS(this Yield yld, double[] sts, EDimensionality dim) => yld.Tresca(sts, dim, false);

        /// <summary>Huber-Hencky-Mises in plane stress (σx, σy, τ): √(σx² + σy² - σx·σy + 3τ²) - s.</summary>
        public static double HHM(this Yield yld, double[] sts, double s)
        {
            double x = sts[0], y = sts[1], t = sts.Length > 2 ? sts[2] : 0;
            return Math.Sqrt(x * x + y * y - x * y + 3 * t * t) - s;
        }

        /// <summary>Johansen's square criterion in plane (σx, σy, τ) with tension limit ft and compression limit fc.</summary>
        public static double Johansen(this Yield yld, double[] sts, double ft, double fc) => yld.NielsenPlate(sts, ft, fc, ft, fc);

        /// <summary>Nielsen's membrane criterion: orthotropic tension limits ftx, fty and compression limit fc.</summary>
        public static double NielsenMembrane(this Yield yld, double[] sts, double ftx, double fty, double fc) => yld.NielsenPlate(sts, ftx, fc, fty, fc);

        /// <summary>
        /// Nielsen's plate criterion over (mx, my, mxy): (mpx⁺ - mx)(mpy⁺ - my) ≥ mxy² and
        /// (mpx⁻ + mx)(mpy⁻ + my) ≥ mxy², each moment between its limits.
        /// </summary>
        public static double NielsenPlate(this Yield yld, double[] sts, double mpxp, double mpxm, double mpyp, double mpym)
        {
            double x = sts[0], y = sts[1], t = sts.Length > 2 ? sts[2] : 0;
            var f = Math.Max(x - mpxp, Math.Max(y - mpyp, Math.Max(-x - mpxm, -y - mpym)));
            f = Math.Max(f, Math.Abs(t) - Math.Sqrt(Math.Max(0, (mpxp - x) * (mpyp - y))));
            return Math.Max(f, Math.Abs(t) - Math.Sqrt(Math.Max(0, (mpxm + x) * (mpym + y))));
        }

        /// <summary>
        /// Effective Mohr-Coulomb strength for non-associated flow (Davis): c* = c·β and
        /// tanφ* = β·tanφ with β = cosψ·cosφ/(1 - sinψ·sinφ); c* is kept above cMin when the
        /// criterion is transformed into cones. An associated rule leaves c and φ.
        /// </summary>
        public static void GetCeffMC(this Yield yld, EDimensionality dim, double p, double r, double c, double phi, double psi,
            bool associated, bool transform, double cMin)
        {
            if (associated) return;
            var beta = Math.Cos(psi) * Math.Cos(phi) / (1 - Math.Sin(psi) * Math.Sin(phi));
            yld.Par["c"] = transform ? Math.Max(cMin, c * beta) : c * beta;
            yld.Par["φ"] = Math.Atan(beta * Math.Tan(phi));
        }

        private static void Principal(double[] sts, EDimensionality dim, out double s1, out double s3)
        {
            double p = 0, q = 0, r = 0, theta = 0, i1 = 0, s2 = 0;
            s1 = 0; s3 = 0;
            Stress.GetStressInvariants(sts, dim, ref p, ref q, ref r, ref theta, ref i1, ref s1, ref s2, ref s3);
        }

        private static double Relative(double f, double strength, bool relative) => relative && strength > 0 ? f / strength : f;
    }
}
