using System;

namespace Synevan.Numeric
{
    /// <summary>Small dense matrix helpers on double[,] (row, column).</summary>
    public static partial class Dense
    {
        public static double[,] Init(this double[,] A, double val = 0)
        {
            for (int i = 0; i < A.GetLength(0); i++)
                for (int j = 0; j < A.GetLength(1); j++) A[i, j] = val;
            return A;
        }

        /// <summary>A[row + i, col + j] += fct * B[i, j]; A is changed and returned.</summary>
        public static double[,] Plus(this double[,] A, double[,] B, int row = 0, int col = 0, double fct = 1)
        {
            for (int i = 0; i < B.GetLength(0); i++)
                for (int j = 0; j < B.GetLength(1); j++) A[row + i, col + j] += fct * B[i, j];
            return A;
        }

        /// <summary>Adds v to A from (row, col): dir 1 along the row, 2 down the column.</summary>
        public static double[,] Plus(this double[,] A, double[] v, int row, int col, int dir)
        {
            for (int i = 0; i < v.Length; i++)
            {
                if (dir == 2) A[row + i, col] += v[i];
                else A[row, col + i] += v[i];
            }
            return A;
        }

        /// <summary>A[row + i, col + j] += B[i, j] (trans: B[j, i]) where the magnitude is at least tol.</summary>
        public static double[,] Add(this double[,] A, double[,] B, int row, int col, double tol = 0, bool trans = false)
        {
            int m = B.GetLength(trans ? 1 : 0), n = B.GetLength(trans ? 0 : 1);
            for (int i = 0; i < m; i++)
                for (int j = 0; j < n; j++)
                {
                    double v = trans ? B[j, i] : B[i, j];
                    if (Math.Abs(v) >= tol) A[row + i, col + j] += v;
                }
            return A;
        }

        /// <summary>A times f, in place.</summary>
        public static double[,] Multiply(this double[,] A, double f)
        {
            for (int i = 0; i < A.GetLength(0); i++)
                for (int j = 0; j < A.GetLength(1); j++) A[i, j] *= f;
            return A;
        }

        /// <summary>R = f * A (R made anew when null or of another size).</summary>
        public static double[,] Multiply(this double[,] A, double f, ref double[,] R)
        {
            R = Fit(R, A.GetLength(0), A.GetLength(1));
            for (int i = 0; i < A.GetLength(0); i++)
                for (int j = 0; j < A.GetLength(1); j++) R[i, j] = f * A[i, j];
            return R;
        }

        /// <summary>A new matrix A / f.</summary>
        public static double[,] Divide(this double[,] A, double f)
        {
            double[,] R = null;
            return Multiply(A, 1 / f, ref R);
        }

        /// <summary>r = A x.</summary>
        public static double[] MatMul(this double[,] A, double[] x, ref double[] r)
        {
            if (r == null || r.Length != A.GetLength(0)) r = new double[A.GetLength(0)];
            for (int i = 0; i < A.GetLength(0); i++)
            {
                double s = 0;
                for (int j = 0; j < A.GetLength(1); j++) s += A[i, j] * x[j];
                r[i] = s;
            }
            return r;
        }

        /// <summary>
        /// r = A·x over the rows str .. stp (stp -1: all rows); with trans r = Aᵀ·x over those
        /// rows of A (x indexed by row).
        /// </summary>
        public static double[] MatMul(this double[,] A, double[] x, ref double[] r, int str, int stp, bool trans)
        {
            int m = A.GetLength(0), n = A.GetLength(1);
            int end = stp < 0 ? m : Math.Min(stp, m);
            int len = trans ? n : end - str;
            if (r == null || r.Length != len) r = new double[len];
            r.Init(0.0);
            for (int i = str; i < end; i++)
                for (int j = 0; j < n; j++)
                {
                    if (trans) r[j] += A[i, j] * x[i];
                    else r[i - str] += A[i, j] * x[j];
                }
            return r;
        }

        /// <summary>C = A B.</summary>
        public static double[,] MatMul(this double[,] A, double[,] B, ref double[,] C)
        {
            int m = A.GetLength(0), n = B.GetLength(1), l = A.GetLength(1);
            var R = new double[m, n];
            for (int i = 0; i < m; i++)
                for (int k = 0; k < l; k++)
                {
                    double a = A[i, k];
                    if (a == 0) continue;
                    for (int j = 0; j < n; j++) R[i, j] += a * B[k, j];
                }
            C = Fit(C, m, n);
            Array.Copy(R, C, R.Length);
            return C;
        }

        /// <summary>r = A x over the rows str .. stp-1 of A (stp -1: all); with trans r = Aᵀ x over those rows.</summary>
        public static double[] MatMul(this double[][] A, double[] x, ref double[] r, int str = 0, int stp = -1, bool trans = false)
        {
            if (stp < 0) stp = A.Length;
            int n = trans ? A[str].Length : stp - str;
            if (r == null || r.Length != n) r = new double[n];
            else r.Init(0);
            for (int i = str; i < stp; i++)
                for (int j = 0; j < A[i].Length; j++)
                {
                    if (trans) r[j] += A[i][j] * x[i];
                    else r[i - str] += A[i][j] * x[j];
                }
            return r;
        }

        /// <summary>
        /// C = A B for the rows r0 .. r1-1 of A (trans: of Aᵀ) and the columns c0 .. c1-1 of B (-1: to the end).
        /// </summary>
        public static double[,] MatMul(this double[][] A, double[,] B, ref double[,] C, int r0 = 0, int r1 = -1, int c0 = 0, int c1 = -1, bool trans = false)
        {
            int m = trans ? A[0].Length : A.Length;
            if (r1 < 0) r1 = m;
            if (c1 < 0) c1 = B.GetLength(1);
            int l = B.GetLength(0);
            var R = new double[r1 - r0, c1 - c0];
            for (int i = r0; i < r1; i++)
                for (int k = 0; k < l; k++)
                {
                    double a = trans ? A[k][i] : A[i][k];
                    if (a == 0) continue;
                    for (int j = c0; j < c1; j++) R[i - r0, j - c0] += a * B[k, j];
                }
            C = Fit(C, r1 - r0, c1 - c0);
            Array.Copy(R, C, R.Length);
            return C;
        }

        /// <summary>A new matrix A B over the rows str .. stp-1 of A (stp -1: all).</summary>
        public static double[,] MatMul(this double[,] A, Sparse B, int str = 0, int stp = -1)
        {
            if (stp < 0) stp = A.GetLength(0);
            var C = new double[stp - str, B.NumCol];
            for (int i = str; i < stp; i++)
                for (int k = 0; k < B.NumRow; k++)
                {
                    double a = A[i, k];
                    if (a == 0) continue;
                    for (int p = B.Idr[k]; p < B.Idr[k + 1]; p++) C[i - str, B.Col[p]] += a * B.Cmp[p];
                }
            return C;
        }

        /// <summary>Copies the rows r0 .. r1-1 and columns c0 .. c1-1 of A (-1: to the end) into B (trans: transposed).</summary>
        public static double[,] CopyTo(this double[,] A, ref double[,] B, int r0 = 0, int r1 = -1, int c0 = 0, int c1 = -1, bool trans = false)
        {
            if (r1 < 0) r1 = A.GetLength(0);
            if (c1 < 0) c1 = A.GetLength(1);
            B = trans ? Fit(B, c1 - c0, r1 - r0) : Fit(B, r1 - r0, c1 - c0);
            for (int i = r0; i < r1; i++)
                for (int j = c0; j < c1; j++)
                {
                    if (trans) B[j - c0, i - r0] = A[i, j];
                    else B[i - r0, j - c0] = A[i, j];
                }
            return B;
        }

        /// <summary>Sets the diagonal of A to val and everything else to zero.</summary>
        public static double[][] Diagonal(this double[][] A, double val)
        {
            for (int i = 0; i < A.Length; i++)
                for (int j = 0; j < A[i].Length; j++) A[i][j] = i == j ? val : 0;
            return A;
        }

        /// <summary>
        /// The inverse of A by Gauss-Jordan elimination with partial pivoting (sym: A is
        /// symmetric positive definite and is inverted through its Cholesky factor). With
        /// inPlace A itself is overwritten.
        /// </summary>
        public static double[,] Invert(this double[,] A, bool inPlace = false, bool sym = false)
        {
            int n = A.GetLength(0);
            double[,] R;
            if (sym)
            {
                var L = Cholesky(A, true, false, true);
                R = new double[n, n];
                for (int i = 0; i < n; i++)
                    for (int j = 0; j < n; j++)
                    {
                        double s = 0;
                        for (int k = Math.Max(i, j); k < n; k++) s += L[k, i] * L[k, j];
                        R[i, j] = s;
                    }
            }
            else
            {
                var M = (double[,])A.Clone();
                R = new double[n, n];
                for (int i = 0; i < n; i++) R[i, i] = 1;
                for (int c = 0; c < n; c++)
                {
                    int p = c;
                    for (int i = c + 1; i < n; i++) if (Math.Abs(M[i, c]) > Math.Abs(M[p, c])) p = i;
                    if (M[p, c] == 0) throw new ArithmeticException("Dense.Invert: the matrix is singular");
                    SwapRows(M, p, c);
                    SwapRows(R, p, c);
                    double d = M[c, c];
                    for (int j = 0; j < n; j++) { M[c, j] /= d; R[c, j] /= d; }
                    for (int i = 0; i < n; i++)
                    {
                        if (i == c || M[i, c] == 0) continue;
                        double f = M[i, c];
                        for (int j = 0; j < n; j++) { M[i, j] -= f * M[c, j]; R[i, j] -= f * R[c, j]; }
                    }
                }
            }
            if (!inPlace) return R;
            Array.Copy(R, A, R.Length);
            return A;
        }

        /// <summary>
        /// The Cholesky factor of the symmetric positive definite A: L with A = L Lᵀ (lower), or
        /// U = Lᵀ otherwise; with invert its inverse. With inPlace A itself is overwritten.
        /// </summary>
        public static double[,] Cholesky(this double[,] A, bool lower = true, bool inPlace = false, bool invert = false)
        {
            int n = A.GetLength(0);
            var L = new double[n, n];
            for (int j = 0; j < n; j++)
            {
                double s = A[j, j];
                for (int k = 0; k < j; k++) s -= L[j, k] * L[j, k];
                if (s <= 0) throw new ArithmeticException("Dense.Cholesky: the matrix is not positive definite");
                L[j, j] = Math.Sqrt(s);
                for (int i = j + 1; i < n; i++)
                {
                    double t = A[i, j];
                    for (int k = 0; k < j; k++) t -= L[i, k] * L[j, k];
                    L[i, j] = t / L[j, j];
                }
            }
            if (invert)
            {
                var I = new double[n, n];
                for (int c = 0; c < n; c++)
                    for (int i = c; i < n; i++)
                    {
                        double t = i == c ? 1 : 0;
                        for (int k = c; k < i; k++) t -= L[i, k] * I[k, c];
                        I[i, c] = t / L[i, i];
                    }
                L = I;
            }
            var R = L;
            if (!lower)
            {
                double[,] U = null;
                R = CopyTo(L, ref U, 0, -1, 0, -1, true);
            }
            if (!inPlace) return R;
            Array.Copy(R, A, R.Length);
            return A;
        }

        public static double[,] SwapRows(this double[,] A, int i, int j)
        {
            if (i == j) return A;
            for (int k = 0; k < A.GetLength(1); k++)
            {
                double t = A[i, k];
                A[i, k] = A[j, k];
                A[j, k] = t;
            }
            return A;
        }

        private static double[,] Fit(double[,] B, int m, int n) =>
            B != null && B.GetLength(0) == m && B.GetLength(1) == n ? B : new double[m, n];
    }

    public static class NumMethods
    {
        /// <summary>
        /// Eigenvalues d and eigenvectors (columns of V) of the symmetric n×n matrix A by cyclic
        /// Jacobi rotations, at most maxSweep sweeps. A is left unchanged.
        /// </summary>
        public static void Jacobi(double[,] A, int n, double[] d, double[,] V, int maxSweep = 50)
        {
            var a = (double[,])A.Clone();
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++) V[i, j] = i == j ? 1 : 0;
            for (int sweep = 0; sweep < maxSweep; sweep++)
            {
                double off = 0, tot = 0;
                for (int i = 0; i < n; i++)
                    for (int j = 0; j < n; j++)
                    {
                        tot += a[i, j] * a[i, j];
                        if (i != j) off += a[i, j] * a[i, j];
                    }
                if (off <= 1e-30 * tot || off == 0) break;
                for (int p = 0; p < n - 1; p++)
                    for (int q = p + 1; q < n; q++)
                    {
                        if (a[p, q] == 0) continue;
                        double theta = (a[q, q] - a[p, p]) / (2 * a[p, q]);
                        double t = Math.Sign(theta == 0 ? 1 : theta) / (Math.Abs(theta) + Math.Sqrt(theta * theta + 1));
                        double c = 1 / Math.Sqrt(t * t + 1), s = t * c;
                        for (int k = 0; k < n; k++)
                        {
                            double akp = a[k, p], akq = a[k, q];
                            a[k, p] = c * akp - s * akq;
                            a[k, q] = s * akp + c * akq;
                        }
                        for (int k = 0; k < n; k++)
                        {
                            double apk = a[p, k], aqk = a[q, k];
                            a[p, k] = c * apk - s * aqk;
                            a[q, k] = s * apk + c * aqk;
                        }
                        for (int k = 0; k < n; k++)
                        {
                            double vkp = V[k, p], vkq = V[k, q];
                            V[k, p] = c * vkp - s * vkq;
                            V[k, q] = s * vkp + c * vkq;
                        }
                    }
            }
            for (int i = 0; i < n; i++) d[i] = a[i, i];
        }

        /// <summary>Sorts the eigenvalues d, with their eigenvector columns of V, from largest to smallest (ascending: smallest first).</summary>
        public static void EigenSort(int n, double[] d, double[,] V, bool ascending = false)
        {
            for (int i = 0; i < n - 1; i++)
            {
                int k = i;
                for (int j = i + 1; j < n; j++) if (ascending ? d[j] < d[k] : d[j] > d[k]) k = j;
                if (k == i) continue;
                double t = d[i]; d[i] = d[k]; d[k] = t;
                for (int r = 0; r < n; r++) { t = V[r, i]; V[r, i] = V[r, k]; V[r, k] = t; }
            }
        }

        /// <summary>
        /// Where the segment between the rows of edg crosses the plane R·x = d: true, with the
        /// point in coords, when it crosses at or between its ends.
        /// </summary>
        public static bool EdgePlaneIntersection(double[,] edg, double[] R, double d, ref double[] coords)
        {
            int n = R.Length;
            double f0 = -d, f1 = -d;
            for (int j = 0; j < n; j++)
            {
                f0 += R[j] * edg[0, j];
                f1 += R[j] * edg[1, j];
            }
            if (f0 == f1 || f0 * f1 > 0) return false;
            double t = f0 / (f0 - f1);
            if (coords == null || coords.Length != n) coords = new double[n];
            for (int j = 0; j < n; j++) coords[j] = edg[0, j] + t * (edg[1, j] - edg[0, j]);
            return true;
        }
    }

    public static partial class Lagrange
    {
        /// <summary>The point with area (barycentric) coordinates are in the simplex with vertex rows Crd.</summary>
        public static double[] GetGlobalCrd(double[][] Crd, double[] are)
        {
            var r = new double[Crd[0].Length];
            for (int i = 0; i < are.Length; i++)
                for (int j = 0; j < r.Length; j++) r[j] += are[i] * Crd[i][j];
            return r;
        }

        /// <summary>
        /// The area (barycentric) coordinates of a point of an n-simplex from b = V x, where the
        /// rows of V are the edge vectors pⱼ - p₀: Ae holds the inverse Gram matrix of V in its
        /// first n rows and the offsets (pⱼ - p₀)·p₀ in row n, so that Rs[i] = Σⱼ Ae[i][j]·(b[j] - Ae[n][j])
        /// is the coordinate of node i + 1; with last, Rs[n] = 1 - Σ Rs[i] is that of p₀.
        /// </summary>
        public static double[] Smp(int n, double[] b, double[][] Ae, ref double[] Rs, bool last)
        {
            if (Rs == null || Rs.Length != n + 1) Rs = new double[n + 1];
            double sum = 0;
            for (int i = 0; i < n; i++)
            {
                double s = 0;
                for (int j = 0; j < n; j++) s += Ae[i][j] * (b[j] - Ae[n][j]);
                Rs[i] = s;
                sum += s;
            }
            if (last) Rs[n] = 1 - sum;
            return Rs;
        }
    }
}
