using System;
using System.Collections.Generic;
using System.Linq;

namespace Synevan.Numeric
{
    public static class Calc
    {
        /// <summary>The dot product of a and b over the entries str .. stp-1 (stp -1: all).</summary>
        public static double DotProduct(this double[] a, double[] b, int str = 0, int stp = -1)
        {
            if (stp < 0) stp = a.Length;
            double s = 0;
            for (int i = str; i < stp; i++) s += a[i] * b[i];
            return s;
        }

        /// <summary>The indices 0 .. dim-1 not in idx, in rising order (into res, made anew when its length differs).</summary>
        public static int[] ExcludeIndex(int[] idx, int dim, ref int[] res)
        {
            var rest = Enumerable.Range(0, dim).Except(idx).ToArray();
            if (res == null || res.Length != rest.Length) res = new int[rest.Length];
            rest.CopyTo(res, 0);
            return res;
        }

        public static double Factorial(int n)
        {
            double f = 1;
            for (int i = 2; i <= n; i++) f *= i;
            return f;
        }
    }

    public static class Comb
    {
        /// <summary>All ways to choose m of the indices 0 .. n-1, each in rising order, in lexicographic order.</summary>
        public static int[][] GetCnmCombinations(int n, int m)
        {
            var res = new List<int[]>();
            if (m < 0 || m > n) return res.ToArray();
            var c = new int[m];
            for (int i = 0; i < m; i++) c[i] = i;
            while (true)
            {
                res.Add((int[])c.Clone());
                int k = m - 1;
                while (k >= 0 && c[k] == n - m + k) k--;
                if (k < 0) break;
                c[k]++;
                for (int i = k + 1; i < m; i++) c[i] = c[i - 1] + 1;
            }
            return res.ToArray();
        }
    }

    public static partial class Jag
    {
        public static double[][] NewDoubleJagged(int n, int m)
        {
            var a = new double[n][];
            for (int i = 0; i < n; i++) a[i] = new double[m];
            return a;
        }
    }
}
