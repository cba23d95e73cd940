using System;

namespace Synevan.Numeric
{
    public static partial class Vec
    {
        /// <summary>Turns the vector's sign, in place.</summary>
        public static double[] Negate(double[] a)
        {
            for (int i = 0; i < a.Length; i++) a[i] = -a[i];
            return a;
        }

        /// <summary>The vector times f, in place.</summary>
        public static double[] Scale(double[] a, double f)
        {
            for (int i = 0; i < a.Length; i++) a[i] *= f;
            return a;
        }

        /// <summary>a + b into r (a new vector when r is null).</summary>
        public static double[] Plus(double[] a, double[] b, double[] r)
        {
            r = r ?? new double[a.Length];
            for (int i = 0; i < a.Length; i++) r[i] = a[i] + b[i];
            return r;
        }

        /// <summary>Copies the vector into row of the matrix.</summary>
        public static double[,] CopyTo(double[] a, double[,] m, int row)
        {
            for (int j = 0; j < a.Length && j < m.GetLength(1); j++) m[row, j] = a[j];
            return m;
        }
    }

    public static partial class Jag
    {
        /// <summary>The jagged array as a matrix; rows shorter than the first are padded with 0.</summary>
        public static double[,] ToMatrix(double[][] a)
        {
            var m = new double[a.Length, a[0].Length];
            for (int i = 0; i < a.Length; i++)
                for (int j = 0; j < a[i].Length; j++) m[i, j] = a[i][j];
            return m;
        }
    }

    public static partial class Lagrange
    {
        /// <summary>
        /// The signed volume of the simplex whose vertices are the rows of crd (from row str, in dim
        /// dimensions): the determinant of the edge vectors from the first vertex over dim!. The
        /// last argument is not used.
        /// </summary>
        public static double SmpVolume(double[,] crd, int dim, int str, object unused)
        {
            var e = new double[dim, dim];
            for (int i = 0; i < dim; i++)
                for (int j = 0; j < dim; j++) e[i, j] = crd[str + i + 1, j] - crd[str, j];
            double det = dim == 1 ? e[0, 0]
                : dim == 2 ? e[0, 0] * e[1, 1] - e[0, 1] * e[1, 0]
                : e[0, 0] * (e[1, 1] * e[2, 2] - e[1, 2] * e[2, 1]) - e[0, 1] * (e[1, 0] * e[2, 2] - e[1, 2] * e[2, 0]) + e[0, 2] * (e[1, 0] * e[2, 1] - e[1, 1] * e[2, 0]);
            double fac = 1;
            for (int i = 2; i <= dim; i++) fac *= i;
            return det / fac;
        }
    }

    /// <summary>Mathematical constants.</summary>
    public static class Constant
    {
        public static readonly double Sqrt3 = Math.Sqrt(3);
    }
}

namespace Synevan.Numeric
{
    public static partial class Dense
    {
        /// <summary>Swaps rows i and j of the jagged array.</summary>
        public static double[][] SwapRows(double[][] A, int i, int j)
        {
            var t = A[i];
            A[i] = A[j];
            A[j] = t;
            return A;
        }

        /// <summary>A + B (B placed at row, col) into C (a copy of A when C is null).</summary>
        public static double[,] Plus(double[,] A, double[,] B, ref double[,] C, int row, int col)
        {
            C = C ?? (double[,])A.Clone();
            if (B == null) return C;
            for (int i = 0; i < B.GetLength(0) && row + i < C.GetLength(0); i++)
                for (int j = 0; j < B.GetLength(1) && col + j < C.GetLength(1); j++)
                    C[row + i, col + j] = A[row + i, col + j] + B[i, j];
            return C;
        }
    }
}
