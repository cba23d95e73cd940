/*
 * Builds small stage graphs out of straight edges and checks how the graph reacts to each insert.
 * Inserting one diagonal across another splits both at the crossing, and undoing that insert
 * inside a session brings back the single original edge. A 2 by 2 square outline gives one face,
 * and a vertical line through it replaces that face with two halves that both inherit its solid's
 * material.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Synevan.Data;
using Synevan.Shapes;
using Xunit;

namespace SolviVia.Tests.WelviRel
{
    /// <summary>
    /// The rules the stage model's edits rest on: drawn lines split each other where they cross,
    /// closed outlines make faces, and a face cut in two hands its features on to both halves
    /// </summary>
    public class GraphRuleTests
    {
        /// <summary>
        /// Makes a straight edge between two points with an empty list of intermediate points, and
        /// passes false as the last argument for every edge in these tests.
        /// </summary>
        private static Edge Line(double x0, double y0, double x1, double y1) =>
            new Edge(EdgeType.Line, new Point(x0, y0), new Point(x1, y1), new List<Point>(), false);

        [Fact]
        public void CrossingLinesSplitEachOtherAndTheUndoJoinsThemAgain()
        {
            var stage = new Stage();
            var data = stage.Data;
            var first = Line(0, 0, 2, 2);
            data.Insert(first);

            stage.UndoEngine.StartSession();
            // The insert runs inside an open undo session, and its return value is pushed as a
            // memento, so the later Undo can revert exactly this insert.
            stage.UndoEngine.PushMemento(data, data.Insert(Line(0, 2, 2, 0), false, false, true, true));

            // The diagonals cross at (1,1), so each one becomes two halves and the 2 edges become
            // 4, while the new middle node joins all four halves.
            Assert.Equal(4, data.Edges.Count);
            Assert.Equal(4, data.Nodes.Single(n => n.Position == new Point(1, 1)).Edges.Count);

            stage.UndoEngine.Undo();
            // Undo restores the very same first edge object rather than an equal copy, back to 2
            // nodes with one edge each.
            Assert.Same(first, data.Edges.Single());
            Assert.Equal(2, data.Nodes.Count);
            Assert.Equal(2, data.Nodes.Sum(n => n.Edges.Count));
        }

        [Fact]
        public void ACutFaceHandsItsMaterialToBothHalves()
        {
            var data = new Stage().Data;
            // Each side ends where the next begins, so the four lines close one outline and make
            // exactly one face.
            foreach (var edge in new[] { Line(0, 0, 2, 0), Line(2, 0, 2, 2), Line(2, 2, 0, 2), Line(0, 2, 0, 0) })
                data.Insert(edge);
            var square = data.Faces.Single();
            var material = new Material();
            square.Features[typeof(Solid)] = new Solid(square) { Material = material };

            // The line x = 1 runs from y = -1 to y = 3, past both the bottom and top sides, so it
            // crosses the square and cuts it in two; its insert result is what TakeOverFeatures is
            // given.
            var cut = data.Insert(Line(1, -1, 1, 3));
            data.TakeOverFeatures(cut);

            Assert.Equal(2, data.Faces.Count);
            Assert.Contains(square, cut.oldFaces);
            Assert.All(data.Faces, f => Assert.Same(material, f.FeatureOfType<Solid>().Material));
            // Each half is 1 wide and 2 high, so both bounding areas are 1 × 2 = 2.0.
            Assert.Equal(new[] { 2.0, 2.0 }, data.Faces.Select(f => f.Bounds.Width * f.Bounds.Height));
        }
    }
}
