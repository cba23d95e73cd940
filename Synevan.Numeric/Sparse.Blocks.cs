using System;
using System.Collections.Generic;
using System.Linq;

namespace Synevan.Numeric
{
    public partial class Sparse
    {
        private Sparse SelectRows(IList<int> rows)
        {
            var S = new Sparse(rows.Count, NumCol, rows.Sum(i => Idr[i + 1] - Idr[i]));
            int p = 0;
            for (int r = 0; r < rows.Count; r++)
            {
                for (int k = Idr[rows[r]]; k < Idr[rows[r] + 1]; k++) { S.Col[p] = Col[k]; S.Cmp[p] = Cmp[k]; p++; }
                S.Idr[r + 1] = p;
            }
            return S;
        }

        /// <summary>
        /// The row blocks of a block-diagonal matrix: consecutive runs of rows whose columns no
        /// later row uses, by size; an empty row is a block of size 0. (rows false: of the
        /// transpose.)
        /// </summary>
        public List<int> FindBlocks(bool rows)
        {
            if (!rows) return Transpose().FindBlocks(true);
            var lastRow = new Dictionary<int, int>();
            for (int i = 0; i < NumRow; i++)
                for (int k = Idr[i]; k < Idr[i + 1]; k++) lastRow[Col[k]] = i;
            var blocks = new List<int>();
            int start = 0, reach = -1;
            for (int i = 0; i < NumRow; i++)
            {
                if (Idr[i + 1] == Idr[i] && i == start) { blocks.Add(0); start = i + 1; continue; }
                for (int k = Idr[i]; k < Idr[i + 1]; k++) reach = Math.Max(reach, lastRow[Col[k]]);
                if (reach <= i) { blocks.Add(i + 1 - start); start = i + 1; reach = -1; }
            }
            if (start < NumRow) blocks.Add(NumRow - start);
            return blocks;
        }

        /// <summary>
        /// The matrix without the rows of the empty (size 0) blocks; removed marks (1) the
        /// columns no remaining row uses. (rows false: of the transpose.)
        /// </summary>
        public Sparse RemoveBlocks(List<int> blocks, ref double[] removed, bool rows)
        {
            if (!rows) return Transpose().RemoveBlocks(blocks, ref removed, true).Transpose();
            var keep = new List<int>();
            int row = 0;
            foreach (var size in blocks)
            {
                if (size == 0) { row++; continue; }
                for (int i = 0; i < size; i++) keep.Add(row++);
            }
            var S = SelectRows(keep);
            if (removed == null || removed.Length != NumCol) removed = new double[NumCol];
            removed.Init(1.0);
            for (int k = 0; k < S.NumNnz; k++) removed[S.Col[k]] = 0;
            return S;
        }

        /// <summary>
        /// The matrix without repeated rows (rows that equal an earlier one up to a factor) and
        /// without empty rows. The vectors (indexed by column) are kept as they are.
        /// </summary>
        public Sparse DeleteRedundant(Dictionary<object, Dictionary<int, double>> vectors)
        {
            var keep = new List<int>();
            var seen = new HashSet<string>();
            for (int i = 0; i < NumRow; i++)
            {
                if (Idr[i + 1] == Idr[i]) continue;
                if (seen.Add(RowKey(i, 1e-12))) keep.Add(i);
            }
            return SelectRows(keep);
        }

        /// <summary>
        /// Splits the rows into active ones (actRow) and redundant ones (rdnRow): empty rows, and
        /// rows equal (within tol, after scaling to unit length) to an earlier row of this matrix,
        /// with the same entries in the other matrices BX (side by side).
        /// </summary>
        public void DetectRedundant(ref int[] actRow, ref int[] rdnRow, IEnumerable<int[]> clusters, IEnumerable<Sparse> BX, double tol)
        {
            var act = new List<int>();
            var rdn = new List<int>();
            var seen = new HashSet<string>();
            var others = BX?.ToList() ?? new List<Sparse>();
            for (int i = 0; i < NumRow; i++)
            {
                if (Idr[i + 1] == Idr[i]) { rdn.Add(i); continue; }
                var key = RowKey(i, tol) + "|" + string.Join("|", others.Select(B => i < B.NumRow ? B.RowKey(i, tol) : ""));
                if (seen.Add(key)) act.Add(i); else rdn.Add(i);
            }
            actRow = act.ToArray();
            rdnRow = rdn.ToArray();
        }

        /// <summary>The row's entries scaled to unit length (sign fixed by the first entry), rounded to tol, as text.</summary>
        private string RowKey(int i, double tol)
        {
            double nrm = 0;
            for (int k = Idr[i]; k < Idr[i + 1]; k++) nrm += Cmp[k] * Cmp[k];
            nrm = Math.Sqrt(nrm);
            if (nrm == 0) return "";
            double sgn = Math.Sign(Cmp[Idr[i]]);
            var q = Math.Max(tol, 1e-15);
            return string.Join(",", Enumerable.Range(Idr[i], Idr[i + 1] - Idr[i]).OrderBy(k => Col[k])
                .Select(k => Col[k] + ":" + Math.Round(sgn * Cmp[k] / nrm / q)));
        }
    }
}
