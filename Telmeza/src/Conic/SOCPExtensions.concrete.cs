/*
 * Computes scaling data for vectors split into linear blocks (K[ECone.L]) and quadratic blocks
 * (K[ECone.Q]), each block given by a start in Pos and a size in Con, then applies that scaling to
 * other vectors. FillW derives w, tet and tet2 from x, s and q. NT1Scale and NT2Scale read those
 * arrays, using tet and tet2 respectively, and the invert flag selects the form that divides
 * instead of multiplies. FillW must therefore run before either scaling call. FillAPA chains a P
 * from ConeExtensions.FillP with AT and then with A. Every loop runs blocks in parallel, and each
 * iteration writes only its own block's range.
 */
using Synevan.Numeric;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Telmeza.Conic
{
    public static class SOCPExtensions
    {
        internal static void FillAPA(this Sparse APA, Dictionary<ECone, Cone> K, Sparse A, Sparse AT, Sparse PA, Sparse P, Sparse H, List<int> blocks, double[] w, double[] q, double[] v, double[] tet, double[] tet2, Sparse C = null)
        {
            // The order matters: PA needs the freshly filled P, and APA needs PA.
            P   = ConeExtensions.FillP(K, P, H, blocks, w, q, tet, tet2, C, null);
            PA  = P.MultM(AT, PA, false, true);
            APA = A.MultM(PA, APA, true, true);
        }

        /// <summary>
        /// Fills w in place and returns it. On linear entries, tet2 = s / x and tet = sqrt(tet2):
        /// for example, s = 4 and x = 1 give tet2 = 4 and tet = 2.
        /// </summary>
        public unsafe static double[] FillW(this double[] x, Dictionary<ECone, Cone> K, double[] w, double[] tet, double[] tet2, double[] s, double[] q)
        {
            // Pins every array so the pointers stay valid while the bodies run. Parallel.For
            // returns only after all iterations finish, so the pin outlives every pointer use.
            fixed (double* wF = w, tet2F = tet2, sF = s, xF = x, tetF = tet, qF = q)
            {
                // The pointers are copied into plain locals because C# does not allow
                // fixed-statement variables to be used inside a lambda.
                double* wP = wF, tet2P = tet2F, sP = sF, xP = xF, tetP = tetF, qP = qF;
                Parallel.For(0, K[ECone.L].Con.Count, i =>
                {
                    var pos = K[ECone.L].Pos[i];
                    for (var j = pos + K[ECone.L].Con[i]; pos < j; pos++)
                    {
                        wP[pos]    = 1;
                        tet2P[pos] = sP[pos] / xP[pos];
                        tetP[pos]  = System.Math.Sqrt(tet2P[pos]);
                    }
                });

                // Quadratic block i keeps its tet2 and tet at index lenL + i, with lenL taken from
                // Con.Sum(-1) of the linear blocks, while linear entries use their own positions.
                var lenL = (int) K[ECone.L].Con.Sum(-1);
                Parallel.For(0, K[ECone.Q].Con.Count, i =>
                {
                    var pos    = K[ECone.Q].Pos[i];
                    var maxpos = pos + K[ECone.Q].Con[i];

                    var a = 0.0;
                    var b = 0.0;
                    var c = 0.0;
                    // The first pass stores q·x in w and accumulates, for this block, a = Σ s·q·s,
                    // b = Σ x·q·x and c = x·s.
                    for (; pos < maxpos; pos++)
                    {
                        wP[pos] = qP[pos] * xP[pos];
                        a += sP[pos] * qP[pos] * sP[pos];
                        b += xP[pos] * wP[pos];
                        c += xP[pos] * sP[pos];
                    }

                    // A b of exactly zero is replaced by 1E-32 and a is made nonnegative, so a / b
                    // below has no zero divisor and is not negative.
                    if (b == 0)
                    {
                        b = 1E-32;
                        a = System.Math.Abs(a);
                    }

                    // The 1E-32 floors keep d and tet2 positive, so the square roots and the
                    // division by tet that follow stay defined.
                    var d = a * b;
                    d    = System.Math.Max(1E-32, d);
                    // Rewinds pos to the block start for the second pass.
                    pos  = maxpos - K[ECone.Q].Con[i];
                    var e = lenL + i;
                    tet2P[e] = System.Math.Sqrt(System.Math.Max(1E-32, a / b));
                    tetP[e]  = Math.Sqrt(tet2P[e]);
                    // The second pass overwrites the stored q·x. Example: x = s = (2, 1) and q =
                    // (1, −1) give a = b = 3, c = 5, d = 9 and tet2 = tet = 1. The divisor is then
                    // sqrt(2·(5 + 3)) = 4, so w = ((2 + 2)/4, (1 − 1)/4) = (1, 0).
                    for (; pos < maxpos; pos++)
                    {
                        wP[pos] = (sP[pos] / tetP[e] + wP[pos] * tetP[e]) / Math.Sqrt(2 * (Math.Max(0.0, c) + Math.Sqrt(Math.Max(0.0, d))));
                    }
                });
            }
            return w;
        }

        /// <exception cref="ArrayTypeMismatchException">The vectors X and W are not complient</exception>
        /// <exception cref="ArrayTypeMismatchException">The vector R and W are not complient</exception>
        internal unsafe static double[] NT1Scale(this double[] x, Dictionary<ECone, Cone> K, double[] r, double[] w, double[] tet, double[] e, double[] q, bool invert = false)
        {
            // Only x and r are checked against w's length. A null r is allocated; otherwise r is
            // overwritten in place, and in both cases it is returned.
            if (x.Length != w.Length)
            {
                throw new ArrayTypeMismatchException("Vectors " + "X"      + " an " + "W" + " are not complient" + " in " + "NT1Scale");
            }

            if (r == null)
            {
                r = new double[x.Length];
            }
            else if (r.Length != w.Length)
            {
                throw new ArrayTypeMismatchException("Vectors " + "R" + " and " + "W" + " are not complient" + " in " + "NT1Scale");
            }

            fixed (double* xF = x, rF = r, wF = w, eF = e, qF = q, tetF = tet)
            {
                double* xP = xF, rP = rF, wP = wF, eP = eF, qP = qF, tetP = tetF;
                // In the inverted form, linear entries divide by their own tet, and quadratic
                // blocks divide by the tet slot at lenL + ii.
                if (invert)
                {
                    Parallel.For(0, K[ECone.L].Con.Count, ii =>
                    {
                        var pos = K[ECone.L].Pos[ii];
                        for (var j = pos + K[ECone.L].Con[ii]; pos < j; pos++)
                        {
                            rP[pos] = xP[pos] / tetP[pos];
                        }
                    });

                    var lenL = (int) K[ECone.L].Con.Sum(-1);
                    Parallel.For(0, K[ECone.Q].Con.Count, ii =>
                    {
                        var pos = K[ECone.Q].Pos[ii];
                        var maxpos = pos + K[ECone.Q].Con[ii];

                        var v = 0.0;
                        for (var j = pos; j < maxpos; ++j)
                        {
                            rP[j] = qP[j] * (eP[j] + wP[j]);
                            v += rP[j] * xP[j];
                        }

                        // ii is the lambda's own parameter, so reusing it as the tet index does
                        // not affect other iterations.
                        ii = lenL + ii;
                        for (var j = pos; j < maxpos; ++j)
                        {
                            // wP[pos] is the block's first w entry, because pos is not advanced.
                            // Example: w = (1, 0), e = (1, 0), x = (2, 1), q = (1, −1) and tet = 1
                            // give r = (2, 0) and v = 4, so r = (2, 0)·4/2 − (2, −1) = (2, 1).
                            rP[j] = (rP[j] * v / (1 + wP[pos]) - qP[j] * xP[j]) / tetP[ii];
                        }
                    });
                }
                else
                {
                    Parallel.For(0, K[ECone.L].Con.Count, ii =>
                        {
                            var pos = K[ECone.L].Pos[ii];
                            for (var j = pos + K[ECone.L].Con[ii]; pos < j; ++pos)
                            {
                                // The non-inverted form multiplies by tet; with x = 1 and tet = 2
                                // it gives r = 2.
                                rP[pos] = xP[pos] * tetP[pos];
                            }
                        });

                    int lenL = (int) K[ECone.L].Con.Sum(-1);
                    Parallel.For(0, K[ECone.Q].Con.Count, ii =>
                        {
                            var pos = K[ECone.Q].Pos[ii];
                            var maxpos = pos + K[ECone.Q].Con[ii];

                            var v = 0.0;
                            for (var j = pos; j < maxpos; ++j)
                            {
                                // Unlike the inverted form, e + w is not multiplied by q here.
                                rP[j] = eP[j] + wP[j];
                                v += rP[j] * xP[j];
                            }

                            ii = lenL + ii;
                            for (var j = pos; j < maxpos; ++j)
                            {
                                // With the values from the inverted example, r = e + w = (2, 0)
                                // and v = 4, so r = ((4, 0) − (2, −1))·1 = (2, 1).
                                rP[j] = (rP[j] * v / (1 + wP[pos]) - qP[j] * xP[j]) * tetP[ii];
                            }
                        });
                }
            }
            return r;
        }

        /// <exception cref="ArrayTypeMismatchException">The vectors X and W are not complient</exception>
        /// <exception cref="ArrayTypeMismatchException">The vector R and W are not complient</exception>
        internal unsafe static double[] NT2Scale(this double[] x, Dictionary<ECone, Cone> K, double[] r, double[] w, double[] tet2, double[] e, double[] q, bool invert = false)
        {
            // Applies the same length checks and null handling as NT1Scale. The quadratic formula
            // here is 2·r·v − q·x, scaled by the tet2 slot at lenL + ii.
            if (x.Length != w.Length)
            {
                throw new ArrayTypeMismatchException("Vectors " + "X"      + " an " + "W" + " are not complient" + " in " + "NT2Scale");
            }

            if (r == null)
            {
                r = new double[x.Length];
            }
            else if (r.Length != w.Length)
            {
                throw new ArrayTypeMismatchException("Vectors " + "R" + " and " + "W" + " are not complient" + " in " + "NT2Scale");
            }

            fixed (double* xF = x, rF = r, wF = w, tet2F = tet2, qF = q)
            {
                double* xP = xF, rP = rF, wP = wF, tet2P = tet2F, qP = qF;
                if (invert)
                {
                    Parallel.For(0, K[ECone.L].Con.Count, ii =>
                    {
                        var pos = K[ECone.L].Pos[ii];
                        for (var j = pos + K[ECone.L].Con[ii]; pos < j; pos++)
                        {
                            // Linear entries divide by tet2: for example, x = 4 and tet2 = 4 give
                            // r = 1.
                            rP[pos] = xP[pos] / tet2P[pos];
                        }
                    });

                    var lenL = (int) K[ECone.L].Con.Sum(-1);
                    Parallel.For(0, K[ECone.Q].Con.Count, ii =>
                    {
                        var pos = K[ECone.Q].Pos[ii];
                        var maxpos = pos + K[ECone.Q].Con[ii];

                        var v = 0.0;
                        for (var j = pos; j < maxpos; ++j)
                        {
                            rP[j] = wP[j] * qP[j];
                            v += rP[j] * xP[j];
                        }

                        ii = lenL + ii;
                        for (var j = pos; j < maxpos; ++j)
                        {
                            // Example: w = (1, 0), q = (1, −1), x = (2, 1) and tet2 = 1 give r =
                            // (1, 0) and v = 2, so r = 2·(1, 0)·2 − (2, −1) = (2, 1).
                            rP[j] = (2 * rP[j] * v - qP[j] * xP[j]) / tet2P[ii];
                        }
                    });
                }
                else
                {
                    Parallel.For(0, K[ECone.L].Con.Count, ii =>
                    {
                        var pos = K[ECone.L].Pos[ii];
                        for (var j = pos + K[ECone.L].Con[ii]; pos < j; pos++)
                        {
                            rP[pos] = xP[pos] * tet2P[pos];
                        }
                    });
                    var lenL = (int) K[ECone.L].Con.Sum(-1);
                    Parallel.For(0, K[ECone.Q].Con.Count, ii =>
                    {
                        var pos    = K[ECone.Q].Pos[ii];
                        var maxpos = pos + K[ECone.Q].Con[ii];

                        var v = 0.0;
                        for (var j = pos; j < maxpos; ++j)
                        {
                            rP[j] = wP[j];
                            v    += rP[j] * xP[j];
                        }

                        ii = lenL + ii;
                        for (var j = pos; j < maxpos; ++j)
                        {
                            // With the same example, r = w = (1, 0) and v = 2, so r = (4, 0) − (2,
                            // −1) = (2, 1), multiplied by tet2 = 1.
                            rP[j] = (2 * rP[j] * v - qP[j] * xP[j]) * tet2P[ii];
                        }
                    });
                }
            }
            return r;
        }
    }
}
