using System;
using System.Collections.Generic;
using Synevan.Data;

namespace Telmeza.Fem
{
    /// <summary>
    /// Undrained strengths of frictional yield criteria and the intersections of the plane
    /// criteria with lines, as the plane (2-D) engine uses them. Stresses are tension positive in
    /// the invariants (I1) and compression positive in the principal-stress forms (σ1 ≥ σ3).
    /// </summary>
    public static class G2YieldExtensions
    {
        /// <summary>
        /// The undrained strengths of Mohr-Coulomb (cohesion c, friction sinPhi/cosPhi) at the first
        /// invariant I1, times fct: s = c·cosφ + p·sinφ with p = -I1/n (n = 2 in plane strain, else
        /// 3). Plane strain gives s[u] = s; otherwise compression s[uc] = 3s/(3 - sinφ) and
        /// extension s[ue] = 3s/(3 + sinφ). A negative strength counts as 0. sig and saturation
        /// are not used.
        /// </summary>
        public static void GetSuMC(this Yield yld, Dictionary<string, double> sus, EDimensionality dim, double I1, double sig, double c,
            double sinPhi, double cosPhi, double saturation, double fct)
        {
            double n = IsPlane(dim) ? 2 : 3;
            double s = Math.Max(0, fct * (c * cosPhi - I1 / n * sinPhi));
            if (IsPlane(dim))
                sus["s[u]"] = s;
            else
            {
                sus["s[uc]"] = 3 * s / (3 - sinPhi);
                sus["s[ue]"] = 3 * s / (3 + sinPhi);
            }
        }

        /// <summary>
        /// The undrained strengths of Drucker-Prager (√J2 = k - M·I1/n): s = k - M·I1/n, the same in
        /// compression and extension, floored at 0. saturation is not used.
        /// </summary>
        public static void GetSuDP(this Yield yld, Dictionary<string, double> sus, EDimensionality dim, double I1, double k, double M, double saturation)
        {
            double n = IsPlane(dim) ? 2 : 3;
            double s = Math.Max(0, k - M * I1 / n);
            if (IsPlane(dim))
                sus["s[u]"] = s;
            else
            {
                sus["s[uc]"] = s;
                sus["s[ue]"] = s;
            }
        }

        /// <summary>
        /// The undrained strengths of the Mohr-Coulomb line σ1 = m·σ3 + k (compression positive):
        /// sinφ = (m - 1)/(m + 1), c·cosφ = k/(m + 1). sigt is not used.
        /// </summary>
        public static void GetSuByMC(this Yield yld, Dictionary<string, double> sus, EDimensionality dim, double I1, double sig, double k, double m,
            double sigt, double saturation)
        {
            double sinPhi = (m - 1) / (m + 1);
            double cosPhi = Math.Sqrt(Math.Max(0, 1 - sinPhi * sinPhi));
            double c = cosPhi > 0 ? k / (m + 1) / cosPhi : 0;
            yld.GetSuMC(sus, dim, I1, sig, c, sinPhi, cosPhi, saturation, 1.0);
        }

        /// <summary>
        /// The first invariant where the Mohr-Coulomb line τ = a - sinPhi·I1 meets the cap
        /// τ = sinCap·(k - K·I1) - Hc·(I1 - I1ini); NaN when they are parallel.
        /// </summary>
        public static double GetI1_MCxCap(this Yield yld, double a, double sinPhi, double k, double sinCap, double K, double Hc, double I1ini)
        {
            double den = sinCap * K + Hc - sinPhi;
            return Math.Abs(den) < 1e-16 ? double.NaN : (sinCap * k + Hc * I1ini - a) / den;
        }

        /// <summary>The uniaxial tensile strength of Hoek-Brown: s·σci/mb.</summary>
        public static double GetCrossAxisOne(this Yield yld) => yld.Par["s"] * yld.Par["σᶜᵢ"] / yld.Par["mb"];

        /// <summary>The uniaxial compressive strength of Hoek-Brown: σci·s^a.</summary>
        public static double GetCrossAxisTwo(this Yield yld) => yld.Par["σᶜᵢ"] * Math.Pow(yld.Par["s"], yld.Par["a"]);

        /// <summary>
        /// Where Hoek-Brown, σ1 = σ3 + σci·(mb·σ3/σci + s)^a for σ3 ≥ -σt, meets the line
        /// A·σ1 + B·σ3 + C = 0: its tangent there as {m, k} (σ1 = m·σ3 + k); NaN when they do not meet.
        /// </summary>
        public static double[] GetHBxLine(this Yield yld, double sigt, double sigci, double mb, double s, double a, double A, double B, double C)
        {
            return Tangent(s3 => s3 + sigci * Math.Pow(Math.Max(0, mb * s3 / sigci + s), a), -sigt, A, B, C);
        }

        /// <summary>
        /// Where the bilinear criterion σ1 = min(a1·σ3, a2·σ3 + k2) for σ3 ≥ -σt meets the line
        /// A·σ1 + B·σ3 + C = 0: its tangent there as {m, k}; NaN when they do not meet.
        /// </summary>
        public static double[] GetGSKxLine(this Yield yld, double sigt, double a1, double a2, double k2, double A, double B, double C)
        {
            return Tangent(s3 => Math.Min(a1 * s3, a2 * s3 + k2), -sigt, A, B, C);
        }

        /// <summary>
        /// Where Bolton's criterion t = s·sin φ(s), φ = φcv + b·max(0, Id·(Q - ln s) - R) degrees
        /// (below 90°), scaled by fctT and fctS, meets the line A·t + B·s + C = 0: its tangent there
        /// as {m, k} (t = m·s + k); NaN when they do not meet. c is the mean stress where φ reaches 90°.
        /// </summary>
        public static double[] GetBoltonxLine(this Yield yld, double phicv, double c, double Id, double Q, double R, double b,
            double fctT, double fctS, double A, double B, double C)
        {
            Func<double, double> t = s =>
            {
                double ps = Math.Max(s / fctS, Math.Max(c, 1e-12));
                double phi = Math.Min(phicv + b * Math.Max(0, Id * (Q - Math.Log(ps)) - R) * Math.PI / 180, 0.5 * Math.PI);
                return fctT * s * Math.Sin(phi);
            };
            return Tangent(t, 0, A, B, C);
        }

        private static bool IsPlane(EDimensionality dim) =>
            dim == EDimensionality.PlaneStrain || dim == EDimensionality.Plane1 || dim == EDimensionality.Plane2 || dim == EDimensionality.PLN;

        /// <summary>
        /// The tangent {m, k} of y = f(x) where it meets A·y + B·x + C = 0, searched from lo upward.
        /// </summary>
        private static double[] Tangent(Func<double, double> f, double lo, double A, double B, double C)
        {
            Func<double, double> g = x => A * f(x) + B * x + C;
            double x0 = lo, g0 = g(x0), step = Math.Max(1, Math.Abs(lo));
            for (int i = 0; i < 200; i++)
            {
                double x1 = x0 + step, g1 = g(x1);
                if (Math.Sign(g0) != Math.Sign(g1) || g1 == 0)
                {
                    for (int j = 0; j < 100; j++)
                    {
                        double xm = 0.5 * (x0 + x1), gm = g(xm);
                        if (Math.Sign(gm) == Math.Sign(g0)) { x0 = xm; g0 = gm; } else x1 = xm;
                    }
                    double x = 0.5 * (x0 + x1), h = 1e-6 * Math.Max(1, Math.Abs(x));
                    double m = (f(x + h) - f(x - h)) / (2 * h);
                    return new[] { m, f(x) - m * x };
                }
                x0 = x1;
                g0 = g1;
                step *= 1.5;
            }
            return new[] { double.NaN, double.NaN };
        }
    }
}
