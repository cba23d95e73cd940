/*
 * Checks Dense and NumMethods against the fixed 3×3 matrix S. One test requires that Invert
 * rebuild the identity and that the two Cholesky forms rebuild S, both to twelve decimal places.
 * The other requires that Jacobi followed by EigenSort give eigenvalues in descending order, each
 * paired with its column of V.
 */
using Synevan.Numeric;
using Xunit;

namespace SolviVia.Tests.Numeric
{
    public class DenseTests
    {
        /// <summary>
        /// S is symmetric and positive definite, so both its inverse and a Cholesky factor exist.
        /// </summary>
        static readonly double[,] S = { { 4, 2, 0 }, { 2, 3, 1 }, { 0, 1, 2 } };

        [Fact]
        public void InverseAndCholeskyReproduceTheMatrix()
        {
            double[,] P = null, LLt = null;
            Dense.MatMul(S, Dense.Invert(S), ref P);
            var L = Dense.Cholesky(S);
            // L times the factor returned for the false flag must give S back, as the loop below
            // asserts.
            Dense.MatMul(L, Dense.Cholesky(S, false), ref LLt);
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                {
                    Assert.Equal(i == j ? 1 : 0, P[i, j], 12);
                    Assert.Equal(S[i, j], LLt[i, j], 12);
                }
            // The flagged call to Invert must agree with the plain call, at least on this
            // off-diagonal entry.
            Assert.Equal(Dense.Invert(S)[1, 2], Dense.Invert(S, false, true)[1, 2], 12);
        }

        [Fact]
        public void JacobiGivesSortedEigenpairs()
        {
            var d = new double[3];
            var V = new double[3, 3];
            NumMethods.Jacobi(S, 3, d, V);
            NumMethods.EigenSort(3, d, V);
            Assert.True(d[0] >= d[1] && d[1] >= d[2]);
            for (int k = 0; k < 3; k++)
                for (int i = 0; i < 3; i++)
                {
                    double sv = 0;
                    for (int j = 0; j < 3; j++) sv += S[i, j] * V[j, k];
                    // Checks S·v = λ·v for column k of V and eigenvalue d[k].
                    Assert.Equal(d[k] * V[i, k], sv, 10);
                }
        }
    }
}
