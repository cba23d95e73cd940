/*
 * Checks Sparse products, transpose, compression and row deletion against small dense matrices.
 * ToSparse loads a whole dense array into a CoordList, and ToDense rebuilds one from the sparse
 * row structure, so each result can be compared as a plain array.
 */
using Synevan.Numeric;
using Xunit;

namespace SolviVia.Tests.Numeric
{
    public class SparseTests
    {
        static readonly double[,] A = { { 1, 0, 2 }, { 0, 3, 0 } };
        static readonly double[,] B = { { 1, 4 }, { 0, -1 }, { 5, 0 } };

        /// <summary>
        /// CoordList takes the column count first and the row count second, so GetLength(1) comes
        /// before GetLength(0).
        /// </summary>
        static Sparse ToSparse(double[,] M)
        {
            var c = new CoordList(M.GetLength(1), M.GetLength(0));
            c.Add(M, 0, 0);
            return c.ToSparse();
        }

        /// <summary>
        /// Idr[i] to Idr[i + 1] spans row i's entries, with column indices in Col and values in
        /// Cmp.
        /// </summary>
        static double[,] ToDense(Sparse S)
        {
            var M = new double[S.NumRow, S.NumCol];
            for (int i = 0; i < S.NumRow; i++)
                for (int k = S.Idr[i]; k < S.Idr[i + 1]; k++) M[i, S.Col[k]] += S.Cmp[k];
            return M;
        }

        [Fact]
        public void MultMMatchesDenseProduct()
        {
            var C = ToDense(ToSparse(A).MultM(ToSparse(B)));
            // Row 0 of A is (1, 0, 2), giving 1·1 + 2·5 = 11 and 1·4 + 2·0 = 4. Row 1 is (0, 3,
            // 0), giving 0 and 3·(-1) = -3.
            Assert.Equal(new double[,] { { 11, 4 }, { 0, -3 } }, C);
        }

        [Fact]
        public void MultVAndTransposeMatchDense()
        {
            var S = ToSparse(A);
            // A·(1, 2, 3) is 1 + 2·3 = 7 for row 0 and 3·2 = 6 for row 1.
            Assert.Equal(new double[] { 7, 6 }, S.MultV(new double[] { 1, 2, 3 }));
            Assert.Equal(new double[,] { { 1, 0 }, { 0, 3 }, { 2, 0 } }, ToDense(S.Transpose()));
        }

        [Fact]
        public void CoordListSumsRepeatedEntriesAndDropsZeros()
        {
            var c = new CoordList(2, 2);
            c.Add(1.5, 0, 1);
            c.Add(2.5, 0, 1);
            c.Add(3, 1, 0);
            c.Add(-3, 1, 0);
            var S = c.ToSparse();
            // The two entries at (0, 1) add to 4. The entries at (1, 0) cancel to zero, so only
            // one stored value remains.
            Assert.Equal(1, S.NumNnz);
            Assert.Equal(4, S.Cmp[0]);
        }

        [Fact]
        public void CompressAndDeleteRowsMoveTheRightHandSide()
        {
            var c = new CoordList(2, 4);
            c.Add(new double[] { 1, 1 }, 0, 0);
            c.Add(new double[] { 2, 0 }, 2, 0);
            c.Add(new double[] { 0, 3 }, 3, 0);
            var b = new double[] { 10, 0, 20, 30 };
            // Row 1 is empty, so Compress leaves 3 rows and moves b's entries up to match: 10, 20,
            // 30.
            var S = c.ToSparse().Compress(b);
            Assert.Equal(3, S.NumRow);
            Assert.Equal(new double[] { 10, 20, 30 }, new[] { b[0], b[1], b[2] });
            Sparse Ar = null;
            double[] br = null;
            // Row 1 of the compressed matrix, (2, 0), moves into Ar and its right-hand side 20
            // into br. ReNew then trims b to the remaining rows.
            S = S.DeleteRows(ref Ar, new[] { 1 }, ref b, ref br);
            Assert.Equal(2, S.NumRow);
            Assert.Equal(new double[] { 20 }, br);
            Assert.Equal(new double[,] { { 2, 0 } }, ToDense(Ar));
            Assert.Equal(new double[] { 10, 30 }, Vec.ReNew(b, S.NumRow));
        }
    
        [Fact]
        public void InvertWorksBlockByBlock()
        {
            // M has a 2×2 block in rows 0–1 and a separate 1×1 block, so the product of inverse
            // and M must still be the identity.
            var M = new double[,] { { 2, 1, 0 }, { 1, 2, 0 }, { 0, 0, 4 } };
            var P = ToDense(ToSparse(M).Invert().MultM(ToSparse(M)));
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++) Assert.Equal(i == j ? 1 : 0, P[i, j], 12);
        }
    }
}
