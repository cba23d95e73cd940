/*
 * Builds a 2 by 2 square stage and first checks that no series come out without results or
 * sections. It then fills a plate result block over the square's two triangles with a displacement
 * u equal to x. Finally it marks the bottom edge as a result section and checks the sampled series
 * along it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Synevan.Data;
using Synevan.Shapes;
using WelviRel.Data;
using Xunit;

namespace SolviVia.Tests.WelviRel
{
    /// <summary>
    /// The XY plot's series: the shown variable along each result section of the stage, through
    /// the lookup the point results use
    /// </summary>
    public class XYPlotTests
    {
        private static Edge Line(double x0, double y0, double x1, double y1) =>
            new Edge(EdgeType.Line, new Point(x0, y0), new Point(x1, y1), new List<Point>(), false);

        [Fact]
        public void TheShownVariableIsPlottedAlongEachResultSection()
        {
            var stage = new Stage();
            var bottom = Line(0, 0, 2, 0);
            foreach (var edge in new[] { bottom, Line(2, 0, 2, 2), Line(2, 2, 0, 2), Line(0, 2, 0, 0) })
                stage.Data.Insert(edge);
            // With no result block and no section feature the call yields an empty list.
            Assert.Empty(PointResults2D.AlongSections(stage, 3, 5));

            // u = x over the square's two triangles
            var block = stage.Result[EResType.Plate] = new ResultBlock { Points = new[] { new Point(0, 0), new Point(2, 0), new Point(2, 2), new Point(0, 2) } };
            var face = stage.Data.Faces.Single();
            (block.ShapeResults[face] = new ShapeResults { Simplexes = new[,] { { 0, 1, 2 }, { 0, 2, 3 } } }).BuildTree(face, block.Points);
            var set = block.ResultSets["Displacements"] = new ResultSet("Displacements");
            // The values match the corner order (0,0), (2,0), (2,2), (0,2), so u = x at each
            // corner.
            set.Variables[0] = new ResultVariable("u", EResVarType.Plane) { Values = new[] { 0.0, 2, 2, 0 } };
            // The selection names the plate block, the Displacements set and variable 0, which is
            // the u filled above.
            stage.SelectedVariable = new ResultVariableRef(stage.Result, EResType.Plate, "Displacements", 0);
            // The bottom edge is the only edge with both end nodes at y = 0.
            var section = stage.Data.Edges.Single(e => e.NodBgn.Position.Y == 0 && e.NodEnd.Position.Y == 0);
            section.Features[typeof(ResultSection)] = new ResultSection(section);

            var series = PointResults2D.AlongSections(stage, 3, 5);

            var line = Assert.Single(series);
            // Five samples run from 0 to 2 in steps of 0.5 along the section. If NodBgn is at x =
            // 0, the sample at 0.5 has u = 0.5; if it is at x = 2, u = 1.5 = |0.5 − 2|. So the Y
            // check holds whichever end is NodBgn.
            Assert.Equal(new[] { 0, 0.5, 1, 1.5, 2 }, line.Select(p => p.X));
            Assert.Equal(line.Select(p => System.Math.Abs(p.X - section.NodBgn.Position.X)), line.Select(p => p.Y));
        }
    }
}
