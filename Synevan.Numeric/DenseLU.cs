using System;

namespace Synevan.Numeric
{
    /// <summary>
    /// LU decomposition with partial pivoting of a square matrix, its back substitution, and the
    /// jagged form of a matrix.
    /// </summary>
    public static class DenseLU
    {
        /// <summary>
        /// Replaces A by its LU decomposition (row permutation in idx, its sign in d). False when
        /// A is singular.
        /// </summary>
        public static bool LUdcmp(this double[,] A, ref int[] idx, ref double d)
        {
            int n = A.GetLength(0);
            idx = new int[n];
            d = 1;
            for (int k = 0; k < n; k++)
            {
                int p = k;
                for (int i = k + 1; i < n; i++) if (Math.Abs(A[i, k]) > Math.Abs(A[p, k])) p = i;
                if (Math.Abs(A[p, k]) < 1e-300) return false;
                idx[k] = p;
                if (p != k)
                {
                    for (int j = 0; j < n; j++) { var t = A[k, j]; A[k, j] = A[p, j]; A[p, j] = t; }
                    d = -d;
                }
                for (int i = k + 1; i < n; i++)
                {
                    A[i, k] /= A[k, k];
                    for (int j = k + 1; j < n; j++) A[i, j] -= A[i, k] * A[k, j];
                }
            }
            return true;
        }

        /// <summary>Solves A·x = b in place in b, with A and idx from LUdcmp.</summary>
        public static double[] LUbksb(this double[,] A, int[] idx, double[] b)
        {
            int n = A.GetLength(0);
            for (int k = 0; k < n; k++) if (idx[k] != k) { var t = b[k]; b[k] = b[idx[k]]; b[idx[k]] = t; }
            for (int i = 1; i < n; i++) for (int j = 0; j < i; j++) b[i] -= A[i, j] * b[j];
            for (int i = n - 1; i >= 0; i--)
            {
                for (int j = i + 1; j < n; j++) b[i] -= A[i, j] * b[j];
                b[i] /= A[i, i];
            }
            return b;
        }

        /// <summary>The rows of A (of its transpose when trans) as a jagged array.</summary>
        public static double[][] ToJagged(this double[,] A, bool trans)
        {
            int r = trans ? A.GetLength(1) : A.GetLength(0), c = trans ? A.GetLength(0) : A.GetLength(1);
            var J = new double[r][];
            for (int i = 0; i < r; i++)
            {
                J[i] = new double[c];
                for (int j = 0; j < c; j++) J[i][j] = trans ? A[j, i] : A[i, j];
            }
            return J;
        }
    }
}
