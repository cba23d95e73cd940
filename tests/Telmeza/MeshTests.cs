/*
 * Checks SimplexMesh.SimplexIntersection on pairs of 2D edges, one pair crossing and one pair
 * apart. The mesh's Brp entries for dimensions 0 to 2 are filled by hand first, because the Edge
 * helper reads Brp[1].NodSet.
 */
using Synevan.Numeric;
using Synevan.Parameters;
using Synevan.Shapes;
using Telmeza.Mesh.D2;
using Xunit;

namespace SolviVia.Tests.Telmeza
{
    public class MeshTests
    {
        /// <summary>
        /// Builds a one-dimensional simplex, an edge, from two D2Node end points.
        /// </summary>
        static D2Simplex Edge(SimplexMesh msh, double x0, double y0, double x1, double y1) =>
            new D2Simplex(new[] { new D2Node(new[] { x0, y0 }), new D2Node(new[] { x1, y1 }) }, msh.Brp[1].NodSet, 0);

        [Fact]
        public void CrossingEdgesIntersectAndSeparateOnesDoNot()
        {
            var msh = new SimplexMesh(new Graph(), new SynevanParameters());
            msh.Brp = new BRep[3];
            for (int i = 0; i < 3; i++)
                msh.Brp[i] = new BRep { NodSet = Comb.GetCnmCombinations(i + 1, 2), EdgSet = Comb.GetCnmCombinations(i, 2) };

            // The two diagonals of the square from (0, 0) to (2, 2) cross at (1, 1).
            Assert.True(msh.SimplexIntersection(Edge(msh, 0, 0, 2, 2), Edge(msh, 0, 2, 2, 0)));
            // The second edge lies at x ≥ 3, beyond the first edge's end at x = 2.
            Assert.False(msh.SimplexIntersection(Edge(msh, 0, 0, 2, 2), Edge(msh, 3, 0, 5, -1)));
        }
    }
}
