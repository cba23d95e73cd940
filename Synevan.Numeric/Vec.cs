using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Synevan.Numeric
{
    /// <summary>Vector helpers on double arrays and on sparse vectors kept as index-value dictionaries.</summary>
    public static partial class Vec
    {
        /// <summary>The smallest value of a</summary>
        public static double MinVal(double[] a)
        {
            double min = double.MaxValue;
            foreach (var v in a) if (v < min) min = v;
            return min;
        }

        public static double[] Init(this double[] a, double val = 0)
        {
            for (int i = 0; i < a.Length; i++) a[i] = val;
            return a;
        }

        public static int[] Init(this int[] a, int val)
        {
            for (int i = 0; i < a.Length; i++) a[i] = val;
            return a;
        }

        /// <summary>
        /// Copies a[str .. stp-1] (stp -1: to the end) into b at index i + shf, times fct; values
        /// whose magnitude is below tol are copied as zero. A null or short b is made anew.
        /// </summary>
        public static double[] CopyTo(this double[] a, double[] b, int str = 0, int stp = -1, int shf = 0, double tol = 0, double fct = 1)
        {
            if (stp < 0) stp = a.Length;
            if (b == null || b.Length < stp + shf) b = new double[Math.Max(stp + shf, b?.Length ?? 0)];
            for (int i = str; i < stp; i++)
            {
                double v = fct * a[i];
                b[i + shf] = Math.Abs(v) < tol ? 0 : v;
            }
            return b;
        }

        public static int[] CopyTo(this int[] a, int[] b)
        {
            Array.Copy(a, b, Math.Min(a.Length, b.Length));
            return b;
        }

        /// <summary>a times f into r (made anew when null); a itself is unchanged.</summary>
        public static double[] Multiply(this double[] a, double f, double[] r = null)
        {
            if (r == null) r = new double[a.Length];
            for (int i = 0; i < a.Length; i++) r[i] = a[i] * f;
            return r;
        }

        /// <summary>Every value of the sparse vector a times f, in place.</summary>
        public static Dictionary<int, double> Multiply(this Dictionary<int, double> a, double f)
        {
            foreach (var k in a.Keys.ToArray()) a[k] *= f;
            return a;
        }

        /// <summary>a = a / f in place.</summary>
        public static double[] Divide(this double[] a, double f)
        {
            for (int i = 0; i < a.Length; i++) a[i] /= f;
            return a;
        }

        /// <summary>a = a + b in place.</summary>
        public static double[] Plus(this double[] a, double[] b)
        {
            for (int i = 0; i < a.Length; i++) a[i] += b[i];
            return a;
        }

        /// <summary>r = a - b (r made anew when null).</summary>
        public static double[] Minus(this double[] a, double[] b, double[] r = null)
        {
            if (r == null) r = new double[a.Length];
            for (int i = 0; i < a.Length; i++) r[i] = a[i] - b[i];
            return r;
        }

        /// <summary>a[pos + i] += fct * b[i] (replace: a[pos + i] = fct * b[i]) where |fct * b[i]| is at least tol.</summary>
        public static double[] Add(this double[] a, double[] b, int pos = 0, double tol = 0, bool replace = false, double fct = 1)
        {
            for (int i = 0; i < b.Length; i++)
            {
                double v = fct * b[i];
                if (Math.Abs(v) < tol) continue;
                a[pos + i] = replace ? v : a[pos + i] + v;
            }
            return a;
        }

        /// <summary>
        /// The values of a column-indexed vector moved to the rows of M: each row takes the value
        /// of the first of its columns that col holds.
        /// </summary>
        public static Dictionary<int, double> SyncWith(Dictionary<int, double> col, Sparse M)
        {
            var row = new Dictionary<int, double>();
            for (int i = 0; i < M.NumRow; i++)
                for (int k = M.Idr[i]; k < M.Idr[i + 1]; k++)
                    if (col.TryGetValue(M.Col[k], out var v)) { row[i] = v; break; }
            return row;
        }

        /// <summary>a[key] += val (replace: a[key] = val) where |val| is at least tol.</summary>
        public static Dictionary<int, double> Add(this Dictionary<int, double> a, double val, int key = 0, double tol = 0, bool replace = false)
        {
            if (Math.Abs(val) < tol) return a;
            a.TryGetValue(key, out double old);
            a[key] = replace ? val : old + val;
            return a;
        }

        /// <summary>a[shf + i] += fct * b[i] for every i (replace: set), where |fct * b[i]| is at least tol.</summary>
        public static Dictionary<int, double> Add(this Dictionary<int, double> a, double[] b, int shf = 0, double tol = 0, bool replace = false, double fct = 1)
        {
            for (int i = 0; i < b.Length; i++) a.Add(fct * b[i], shf + i, tol, replace);
            return a;
        }

        /// <summary>a[shf + k] += fct * b[k] for every key k of b (replace: set), where |fct * b[k]| is at least tol.</summary>
        public static Dictionary<int, double> Add(this Dictionary<int, double> a, Dictionary<int, double> b, int shf = 0, double tol = 0, bool replace = false, double fct = 1)
        {
            foreach (var e in b) a.Add(fct * e.Value, shf + e.Key, tol, replace);
            return a;
        }

        /// <summary>The dense vector of length n of a sparse vector; keys at or past n are left out.</summary>
        public static double[] ToVector(this Dictionary<int, double> a, int n)
        {
            var r = new double[n];
            foreach (var e in a) if (e.Key >= 0 && e.Key < n) r[e.Key] = e.Value;
            return r;
        }

        /// <summary>The sum of a[0 .. stp-1]; stp -1 sums all.</summary>
        public static double Sum(this IList<int> a, int stp)
        {
            if (stp < 0 || stp > a.Count) stp = a.Count;
            double s = 0;
            for (int i = 0; i < stp; i++) s += a[i];
            return s;
        }

        /// <summary>The product of a[str .. stp], stp inclusive (-1: to the end).</summary>
        public static double Product(this double[] a, int str = 0, int stp = -1)
        {
            if (stp < 0) stp = a.Length - 1;
            double p = 1;
            for (int i = str; i <= stp; i++) p *= a[i];
            return p;
        }

        /// <summary>The norm of a: typ 0 Euclidean, 1 largest magnitude.</summary>
        public static double Norm(this double[] a, int typ = 0)
        {
            if (typ == 1) return MaxValAbs(a);
            double s = 0;
            foreach (var v in a) s += v * v;
            return Math.Sqrt(s);
        }

        public static double Norm(this Dictionary<int, double> a, int typ = 0) => Norm(a.Values.ToArray(), typ);

        /// <summary>a scaled in place to unit norm (typ as in Norm); a zero vector stays as it is.</summary>
        public static double[] Normalize(this double[] a, int typ = 0)
        {
            double n = Norm(a, typ);
            return n == 0 ? a : Divide(a, n);
        }

        public static double MaxValAbs(this double[] a)
        {
            double m = 0;
            foreach (var v in a) m = Math.Max(m, Math.Abs(v));
            return m;
        }

        /// <summary>True when a and b have one length and differ nowhere by more than tol.</summary>
        public static bool Equal(this double[] a, double[] b, double tol = 0)
        {
            if (a == null || b == null) return a == b;
            if (a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++) if (Math.Abs(a[i] - b[i]) > tol) return false;
            return true;
        }

        /// <summary>a resized to n; the first entries are kept, new ones are zero.</summary>
        public static double[] ReNew(this double[] a, int n)
        {
            if (a != null && a.Length == n) return a;
            var r = new double[n];
            if (a != null) Array.Copy(a, r, Math.Min(n, a.Length));
            return r;
        }

        public static T[] SwapValues<T>(this T[] a, int i, int j)
        {
            T t = a[i];
            a[i] = a[j];
            a[j] = t;
            return a;
        }

        public static void Write(this double[] a, StreamWriter stream, string title)
        {
            stream.WriteLine(title);
            stream.WriteLine(a.Length.ToString(CultureInfo.InvariantCulture));
            for (int i = 0; i < a.Length; i++) stream.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1:R}", i, a[i]));
        }

        public static void Write(this int[] a, StreamWriter stream, string title)
        {
            stream.WriteLine(title);
            stream.WriteLine(a.Length.ToString(CultureInfo.InvariantCulture));
            for (int i = 0; i < a.Length; i++) stream.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1}", i, a[i]));
        }
    }
}
