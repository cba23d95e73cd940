using System.Windows;
using WelviRel.GUI;
using Xunit;

namespace SolviVia.Tests.WelviRel
{
    /// <summary>
    /// The canvas's arc tool: the centre of the arc through three clicked points, and the way
    /// round it, from which the arc edge is made to run clockwise
    /// </summary>
    public class CanvasGeometryTests
    {
        [Fact]
        public void ArcCentreIsEquidistantFromTheThreeClicks()
        {
            var center = VisualGenerator.CalculateClockwiseArcCenter(new Point(4, 1), new Point(1, 4), new Point(-2, 1), out bool ccw);

            Assert.Equal(1.0, center.X, 9);
            Assert.Equal(1.0, center.Y, 9);
            Assert.True(ccw);

            VisualGenerator.CalculateClockwiseArcCenter(new Point(-2, 1), new Point(1, 4), new Point(4, 1), out ccw);
            Assert.False(ccw);
        }
    }
}
