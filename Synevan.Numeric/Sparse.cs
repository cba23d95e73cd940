using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Linq;

namespace Synevan.Numeric
{
    /// <summary>
    /// Sparse matrix in compressed row form: row i owns the entries Idr[i] .. Idr[i+1]-1 of Col
    /// (column index) and Cmp (value).
    /// </summary>
    public partial class Sparse
    {
        public int NumRow;
        public int NumCol;
        public int[] Idr;
        public int[] Col;
        public double[] Cmp;

        public int NumNnz => Idr == null ? 0 : Idr[NumRow];
        public bool IsEmpty => Cmp == null || NumNnz == 0;

        public Sparse(int numRow, int numCol, int numNnz)
        {
            NumRow = numRow;
            NumCol = numCol;
            Idr = new int[numRow + 1];
            Col = new int[numNnz];
            Cmp = new double[numNnz];
        }

        /// <summary>
        /// r = this * x over the rows str .. stp-1 (stp -1: all rows), less rhs when given.
        /// </summary>
        public double[] MultV(double[] x, double[] r = null, int str = 0, int stp = -1, double[] rhs = null)
        {
            if (stp < 0) stp = NumRow;
            if (r == null || r.Length < NumRow) r = new double[NumRow];
            for (int i = str; i < stp; i++)
            {
                double sum = 0;
                for (int k = Idr[i]; k < Idr[i + 1]; k++) sum += Cmp[k] * x[Col[k]];
                r[i] = rhs == null ? sum : sum - rhs[i];
            }
            return r;
        }

        /// <summary>
        /// C = this * B. With lower only the entries on or below the diagonal are formed (for a
        /// product known to be symmetric). With reuse the result is written into C itself.
        /// </summary>
        public Sparse MultM(Sparse B, Sparse C = null, bool lower = false, bool reuse = false)
        {
            if (NumCol != B.NumRow) throw new ArgumentException("Sparse.MultM: inner dimensions differ");
            var mark = new int[B.NumCol];
            for (int j = 0; j < mark.Length; j++) mark[j] = -1;
            var acc = new double[B.NumCol];
            var idr = new int[NumRow + 1];
            var col = new List<int>(NumNnz + B.NumNnz);
            var cmp = new List<double>(NumNnz + B.NumNnz);
            var row = new List<int>();
            for (int i = 0; i < NumRow; i++)
            {
                row.Clear();
                for (int k = Idr[i]; k < Idr[i + 1]; k++)
                {
                    int m = Col[k];
                    double a = Cmp[k];
                    for (int l = B.Idr[m]; l < B.Idr[m + 1]; l++)
                    {
                        int j = B.Col[l];
                        if (lower && j > i) continue;
                        if (mark[j] != i) { mark[j] = i; acc[j] = 0; row.Add(j); }
                        acc[j] += a * B.Cmp[l];
                    }
                }
                row.Sort();
                foreach (int j in row) { col.Add(j); cmp.Add(acc[j]); }
                idr[i + 1] = col.Count;
            }
            if (!(reuse && C != null)) C = new Sparse(NumRow, B.NumCol, 0);
            C.NumRow = NumRow;
            C.NumCol = B.NumCol;
            C.Idr = idr;
            C.Col = col.ToArray();
            C.Cmp = cmp.ToArray();
            return C;
        }

        /// <summary>The transpose; without values only the pattern is formed (values zero).</summary>
        public Sparse Transpose(bool values = true)
        {
            var T = new Sparse(NumCol, NumRow, NumNnz);
            for (int k = 0; k < NumNnz; k++) T.Idr[Col[k] + 1]++;
            for (int j = 0; j < NumCol; j++) T.Idr[j + 1] += T.Idr[j];
            var next = (int[])T.Idr.Clone();
            for (int i = 0; i < NumRow; i++)
                for (int k = Idr[i]; k < Idr[i + 1]; k++)
                {
                    int p = next[Col[k]]++;
                    T.Col[p] = i;
                    if (values) T.Cmp[p] = Cmp[k];
                }
            return T;
        }

        /// <summary>
        /// Drops zero entries and rows left without entries. The right-hand side b, when given,
        /// is moved with its rows: kept rows come first, in order.
        /// </summary>
        public Sparse Compress(double[] b = null)
        {
            var keep = new List<int>();
            int nnz = 0;
            for (int i = 0; i < NumRow; i++)
            {
                int n = 0;
                for (int k = Idr[i]; k < Idr[i + 1]; k++) if (Cmp[k] != 0) n++;
                if (n > 0) { keep.Add(i); nnz += n; }
            }
            var S = new Sparse(keep.Count, NumCol, nnz);
            int p = 0;
            for (int r = 0; r < keep.Count; r++)
            {
                int i = keep[r];
                for (int k = Idr[i]; k < Idr[i + 1]; k++)
                    if (Cmp[k] != 0) { S.Col[p] = Col[k]; S.Cmp[p] = Cmp[k]; p++; }
                S.Idr[r + 1] = p;
                if (b != null) b[r] = b[i];
            }
            return S;
        }

        /// <summary>
        /// Removes the rows listed in rows. The removed rows go to Ar and their right-hand sides
        /// to br; b keeps the remaining rows first, in order.
        /// </summary>
        public Sparse DeleteRows(ref Sparse Ar, int[] rows, ref double[] b, ref double[] br)
        {
            var del = new HashSet<int>(rows ?? new int[0]);
            var keep = Enumerable.Range(0, NumRow).Where(i => !del.Contains(i)).ToArray();
            var gone = Enumerable.Range(0, NumRow).Where(i => del.Contains(i)).ToArray();
            Ar = SelectRows(gone);
            if (b != null)
            {
                var bb = b;
                br = gone.Select(i => bb[i]).ToArray();
                keep.Select(i => bb[i]).ToArray().CopyTo(b, 0);
            }
            return SelectRows(keep);
        }

        private Sparse SelectRows(int[] rows)
        {
            var S = new Sparse(rows.Length, NumCol, rows.Sum(i => Idr[i + 1] - Idr[i]));
            int p = 0;
            for (int r = 0; r < rows.Length; r++)
            {
                int i = rows[r];
                int n = Idr[i + 1] - Idr[i];
                Array.Copy(Col, Idr[i], S.Col, p, n);
                Array.Copy(Cmp, Idr[i], S.Cmp, p, n);
                p += n;
                S.Idr[r + 1] = p;
            }
            return S;
        }

        /// <summary>
        /// The inverse of a square matrix: each block of rows and columns that couple only among
        /// themselves is inverted on its own as a dense matrix.
        /// </summary>
        public Sparse Invert()
        {
            var T = Transpose();
            var blk = new int[NumRow];
            for (int i = 0; i < NumRow; i++) blk[i] = -1;
            var crd = new CoordList(NumCol, NumRow);
            int nb = 0;
            for (int i0 = 0; i0 < NumRow; i0++)
            {
                if (blk[i0] >= 0) continue;
                var rows = new List<int> { i0 };
                blk[i0] = nb;
                for (int r = 0; r < rows.Count; r++)
                {
                    int i = rows[r];
                    foreach (var j in Col.Skip(Idr[i]).Take(Idr[i + 1] - Idr[i]).Concat(T.Col.Skip(T.Idr[i]).Take(T.Idr[i + 1] - T.Idr[i])))
                        if (blk[j] < 0) { blk[j] = nb; rows.Add(j); }
                }
                rows.Sort();
                var pos = new Dictionary<int, int>();
                for (int r = 0; r < rows.Count; r++) pos[rows[r]] = r;
                var D = new double[rows.Count, rows.Count];
                foreach (int i in rows)
                    for (int k = Idr[i]; k < Idr[i + 1]; k++) D[pos[i], pos[Col[k]]] += Cmp[k];
                var I = Dense.Invert(D);
                for (int r = 0; r < rows.Count; r++)
                    for (int c = 0; c < rows.Count; c++) crd.Add(I[r, c], rows[r], rows[c], 0, false);
                nb++;
            }
            return crd.ToSparse();
        }

        /// <summary>Every entry times val; the matrix itself is changed and returned.</summary>
        public Sparse Multiply(double val)
        {
            for (int k = 0; k < NumNnz; k++) Cmp[k] *= val;
            return this;
        }

        /// <summary>
        /// Scales every row to unit norm (typ 0: Euclidean, 1: largest magnitude). The factor of
        /// row i also scales b[i] and multiplies nrm[i]. Without inPlace a scaled copy is returned.
        /// </summary>
        public Sparse Normalize(int typ, double[] b = null, double[] nrm = null, bool inPlace = true)
        {
            var S = inPlace ? this : Copy(true);
            for (int i = 0; i < S.NumRow; i++)
            {
                double n = 0;
                for (int k = S.Idr[i]; k < S.Idr[i + 1]; k++)
                    n = typ == 0 ? n + S.Cmp[k] * S.Cmp[k] : Math.Max(n, Math.Abs(S.Cmp[k]));
                if (typ == 0) n = Math.Sqrt(n);
                if (n == 0) continue;
                for (int k = S.Idr[i]; k < S.Idr[i + 1]; k++) S.Cmp[k] /= n;
                if (b != null) b[i] /= n;
                if (nrm != null) nrm[i] /= n;
            }
            return S;
        }

        public Sparse Copy(bool values = true)
        {
            var S = new Sparse(NumRow, NumCol, NumNnz);
            Array.Copy(Idr, S.Idr, Idr.Length);
            Array.Copy(Col, S.Col, NumNnz);
            if (values) Array.Copy(Cmp, S.Cmp, NumNnz);
            return S;
        }

        /// <summary>Writes the title, the sizes and one "row col value" line per entry.</summary>
        public void Write(StreamWriter stream, string title)
        {
            stream.WriteLine(title);
            stream.WriteLine("{0} {1} {2}", NumRow, NumCol, NumNnz);
            for (int i = 0; i < NumRow; i++)
                for (int k = Idr[i]; k < Idr[i + 1]; k++)
                    stream.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2:R}", i, Col[k], Cmp[k]));
        }
    }
}
