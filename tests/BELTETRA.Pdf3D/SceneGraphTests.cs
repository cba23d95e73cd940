/*
 * Checks two scene-graph helpers against plain geometry: the rotation matrix built to turn one
 * direction into another, including the opposite-direction case, and the torus mesh generator,
 * whose every vertex is tested against the torus equation.
 */
using System;
using System.Linq;
using BELTETRA.Pdf3D.SceneGraph;
using BELTETRA.Pdf3D.TestModels;
using Xunit;

namespace SolviVia.Tests.Pdf3D
{
    public class SceneGraphTests
    {
        [Fact]
        public void RotMatrixTurnsFromIntoToAndOppositeGivesAHalfTurn()
        {
            var m = TRMatrix.GetRotMatrix(XYZ.DX, XYZ.DY);
            Assert.Equal(0, m[0, 0], 9);
            Assert.Equal(1, m[0, 1], 9);
            Assert.Equal(0, m[0, 2], 9);

            // Opposite directions fix no single turning axis, yet a half turn must still result:
            // [0,0] becomes -1 while [2,2] and [3,3] stay 1.
            var flip = TRMatrix.GetRotMatrix(XYZ.DX, -1 * XYZ.DX);
            Assert.Equal(-1, flip[0, 0], 9);
            Assert.Equal(1, flip[2, 2], 9);
            Assert.Equal(1, flip[3, 3], 9);
        }

        [Fact]
        public void DonutMeshLiesOnItsTorus()
        {
            var donut = MakeMeshModel.CreateDonut("Donut", 60, 15, false);

            Assert.Equal(2500, donut.PostionList.Count);
            Assert.Equal(4802, donut.FacePostionList.Count);
            Assert.All(donut.PostionList.Coords(), p =>
            {
                // With major radius 60 and tube radius 15, every vertex must satisfy (sqrt(x² +
                // y²) − 60)² + z² = 15² = 225.
                double r = Math.Sqrt(p.X * p.X + p.Y * p.Y) - 60;
                Assert.Equal(225, r * r + p.Z * p.Z, 6);
            });
        }
    }
}
