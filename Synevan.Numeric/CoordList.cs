using System;
using System.Collections.Generic;
using System.Linq;

namespace Synevan.Numeric
{
    /// <summary>
    /// Matrix under construction as a list of (row, column, value) triplets. Entries that meet
    /// at one position are summed by ToSparse. Sizes are given as (columns, rows).
    /// </summary>
    public class CoordList
    {
        public int NumRow;
        public int NumCol;
        public List<int> Row;
        public List<int> Clm;
        public List<double> Val;

        public CoordList(int numCol, int numRow)
        {
            NumCol = numCol;
            NumRow = numRow;
            Row = new List<int>();
            Clm = new List<int>();
            Val = new List<double>();
        }

        /// <summary>Adds val at (row, col) unless its magnitude is below tol; expand grows the sizes.</summary>
        public void Add(double val, int row, int col, double tol = 0, bool expand = true)
        {
            if (Math.Abs(val) < tol) return;
            Row.Add(row);
            Clm.Add(col);
            Val.Add(val);
            if (expand)
            {
                NumRow = Math.Max(NumRow, row + 1);
                NumCol = Math.Max(NumCol, col + 1);
            }
        }

        /// <summary>
        /// Adds the entries of v starting at (row, col): dir 0 along the diagonal, 1 along the
        /// row, 2 down the column.
        /// </summary>
        public void Add(double[] v, int row, int col, double tol = 0, int dir = 1, bool expand = true)
        {
            for (int i = 0; i < v.Length; i++)
                Add(v[i], dir == 2 || dir == 0 ? row + i : row, dir == 1 || dir == 0 ? col + i : col, tol, expand);
        }

        /// <summary>
        /// Adds fct times the entries of the sparse vector v (key: index) from (row, col): dir 1
        /// along the row, 2 down the column, 0 on the diagonal; -1 puts the i-th entry in row
        /// row + i at column col + key, -2 in column col + i at row row + key.
        /// </summary>
        public void Add(Dictionary<int, double> v, int row, int col, double tol, int dir, double fct, bool expand = true)
        {
            int i = 0;
            foreach (var kv in v)
            {
                int r = dir == 1 ? row : dir == -1 ? row + i : row + kv.Key;
                int c = dir == 2 ? col : dir == -2 ? col + i : col + kv.Key;
                Add(fct * kv.Value, r, c, tol, expand);
                i++;
            }
        }

        /// <summary>
        /// Adds val times M (transA: times its transpose) with its first entry at (row, col);
        /// transC writes each entry at the mirrored position.
        /// </summary>
        public void Add(double[,] M, int row, int col, double tol = 0, double val = 1, bool transA = false, bool transC = false)
        {
            int m = M.GetLength(transA ? 1 : 0), n = M.GetLength(transA ? 0 : 1);
            for (int i = 0; i < m; i++)
                for (int j = 0; j < n; j++)
                {
                    double a = val * (transA ? M[j, i] : M[i, j]);
                    if (transC) Add(a, col + j, row + i, tol, true);
                    else Add(a, row + i, col + j, tol, true);
                }
        }

        /// <summary>Adds the entries of S (trans: of its transpose) with its first entry at (row, col).</summary>
        public void Add(Sparse S, int row, int col, double tol = 0, bool trans = false, bool expand = true)
        {
            for (int i = 0; i < S.NumRow; i++)
                for (int k = S.Idr[i]; k < S.Idr[i + 1]; k++)
                {
                    if (trans) Add(S.Cmp[k], row + S.Col[k], col + i, tol, expand);
                    else Add(S.Cmp[k], row + i, col + S.Col[k], tol, expand);
                }
        }

        /// <summary>
        /// Scales every row to unit norm (typ 0: Euclidean, 1: largest magnitude); rhs and nrm
        /// take the same row factor.
        /// </summary>
        public CoordList Normalize(int typ, Dictionary<int, double> rhs = null, double[] nrm = null)
        {
            var n = new double[NumRow];
            for (int k = 0; k < Val.Count; k++)
                n[Row[k]] = typ == 0 ? n[Row[k]] + Val[k] * Val[k] : Math.Max(n[Row[k]], Math.Abs(Val[k]));
            for (int i = 0; i < NumRow; i++)
            {
                if (typ == 0) n[i] = Math.Sqrt(n[i]);
                if (n[i] == 0) n[i] = 1;
                if (rhs != null && rhs.ContainsKey(i)) rhs[i] /= n[i];
                if (nrm != null) nrm[i] /= n[i];
            }
            for (int k = 0; k < Val.Count; k++) Val[k] /= n[Row[k]];
            return this;
        }

        /// <summary>
        /// The compressed row matrix; entries at one position are summed, and sums whose
        /// magnitude is not above tol are dropped unless keep is set. trans gives the transpose.
        /// </summary>
        public Sparse ToSparse(double tol = 0, bool trans = false, bool keep = false)
        {
            int nr = trans ? NumCol : NumRow, nc = trans ? NumRow : NumCol;
            var count = new int[nr + 1];
            for (int k = 0; k < Val.Count; k++) count[(trans ? Clm[k] : Row[k]) + 1]++;
            for (int i = 0; i < nr; i++) count[i + 1] += count[i];
            var next = (int[])count.Clone();
            var col = new int[Val.Count];
            var val = new double[Val.Count];
            for (int k = 0; k < Val.Count; k++)
            {
                int p = next[trans ? Clm[k] : Row[k]]++;
                col[p] = trans ? Row[k] : Clm[k];
                val[p] = Val[k];
            }
            var S = new Sparse(nr, nc, 0);
            var lc = new List<int>(Val.Count);
            var lv = new List<double>(Val.Count);
            var acc = new SortedDictionary<int, double>();
            for (int i = 0; i < nr; i++)
            {
                acc.Clear();
                for (int p = count[i]; p < count[i + 1]; p++)
                {
                    acc.TryGetValue(col[p], out double a);
                    acc[col[p]] = a + val[p];
                }
                foreach (var e in acc)
                    if (keep || Math.Abs(e.Value) > tol) { lc.Add(e.Key); lv.Add(e.Value); }
                S.Idr[i + 1] = lc.Count;
            }
            S.Col = lc.ToArray();
            S.Cmp = lv.ToArray();
            return S;
        }
    }

    /// <summary>A triplet list made with room for a known number of entries.</summary>
    public class Coord : CoordList
    {
        public Coord(int numCol, int numRow, int numNnz) : base(numCol, numRow)
        {
            Row.Capacity = numNnz;
            Clm.Capacity = numNnz;
            Val.Capacity = numNnz;
        }
    }
}
