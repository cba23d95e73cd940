using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Synevan.Data;
using Synevan.Shapes;
using Xunit;

namespace SolviVia.Tests.WelviRel
{
    /// <summary>
    /// The drawing canvas's graph edits as the main window makes them: a shape inserted into the
    /// stage's model and recorded for undo, moved with the move tool, and the move undone
    /// </summary>
    public class GraphEditTests
    {
        [Fact]
        public void InsertedLineIsMovedAndTheMoveUndone()
        {
            var stage = new Stage();
            var data = stage.Data;

            stage.UndoEngine.StartSession();
            var line = new Edge(EdgeType.Line, new Point(0, 0), new Point(2, 0), new List<Point>(), false);
            stage.UndoEngine.PushMemento(data, data.Insert(line, false, false, false, true));
            Assert.Same(line, data.Edges.Single());
            Assert.Equal(2, data.Nodes.Count);

            stage.UndoEngine.StartSession();
            var move = data.MoveShapes(new List<SynevanShape> { line }, new List<SynevanShape>(), new Vector(1, 3));
            stage.UndoEngine.PushMemento(data, move);
            var moved = data.Edges.Single();
            Assert.Equal(new Point(1, 3), moved.NodBgn.Position);
            Assert.Equal(new Point(3, 3), moved.NodEnd.Position);

            stage.UndoEngine.Undo();
            Assert.Same(line, data.Edges.Single());
            Assert.Equal(new[] { new Point(0, 0), new Point(2, 0) }, data.Nodes.Select(n => n.Position).OrderBy(p => p.X));
            Assert.True(stage.UndoEngine.CanRedo);
        }

        [Fact]
        public void AnEdgeIsInvertedItsFeaturesCarriedOverAndItsNeighbourRedrawn()
        {
            var data = new Stage().Data;
            var line = new Edge(EdgeType.Line, new Point(0, 0), new Point(2, 0), new List<Point>(), false);
            data.Insert(line, false, false, false, true);
            data.Insert(new Edge(EdgeType.Line, new Point(2, 0), new Point(2, 2), new List<Point>(), false), false, false, false, true);
            var neighbour = data.Edges.Single(e => e != line);
            line.Features[typeof(ResultSection)] = new ResultSection(line);
            var nodes = new List<SynevanShape> { line, line.NodBgn, line.NodEnd };

            var update = data.InvertEdge(nodes, new List<SynevanShape>());

            var turned = data.Edges.Single(e => e != neighbour);
            Assert.Contains(neighbour, update.ShapesToRedraw);
            Assert.Equal(new Point(2, 0), turned.NodBgn.Position);
            Assert.Equal(new Point(0, 0), turned.NodEnd.Position);
            Assert.True(update.ReplaceFeatures[turned].ContainsKey(typeof(ResultSection)));
        }

        /// <summary>
        /// File -> Import XY after a drawn line: the import's dialog ends the line's undo session and
        /// the import pushes each point by itself, so one Undo takes the last point only
        /// </summary>
        [Fact]
        public void AnXYImportAfterADrawnLineUndoesApartFromIt()
        {
            var stage = new Stage();
            var data = stage.Data;
            stage.UndoEngine.StartSession();
            stage.UndoEngine.PushMemento(data, data.Insert(new Edge(EdgeType.Line, new Point(0, 0), new Point(2, 0), new List<Point>(), false), false, false, false, true));

            stage.UndoEngine.EndSession();
            foreach (var point in new[] { new Point(5, 5), new Point(6, 5) })
                stage.UndoEngine.PushMemento(data, data.Insert(new Node(point, false), false, false, false, true));
            stage.UndoEngine.Undo();

            Assert.Single(data.Edges);
            Assert.Equal(3, data.Nodes.Count);
        }

        /// <summary>
        /// Load arrows scale by the stage's MaxLoads: a new stage (Stages -> New) copies the last
        /// one's model with its maxima, and a load swapped to its other option class (replaced on
        /// its node, the old class reevaluated, as the window does) counts under its new class
        /// </summary>
        [Fact]
        public void ANewStageAndASwappedLoadHoldTheirLoadsMaxima()
        {
            var first = new Stage();
            first.Data.Insert(new Node(new Point(1, 1), false), false, false, false, true);
            var node = first.Data.Nodes.Single();
            var load = new FixedConcentratedLoad(node) { X = 3, Y = -4 };
            node.Features[typeof(FixedConcentratedLoad)] = load;
            first.ReevaluateMaxLoads();

            var next = new Stage();
            next.CopyModel(first);
            Assert.Equal(4, next.MaxLoads[typeof(FixedConcentratedLoad)]);

            node.Features.Remove(typeof(FixedConcentratedLoad));
            node.Features[typeof(MultiplierConcentratedLoad)] = load.CloneAs(typeof(MultiplierConcentratedLoad));
            first.ReevaluateMaxLoads(typeof(FixedConcentratedLoad));
            Assert.Equal(4, first.MaxLoads[typeof(MultiplierConcentratedLoad)]);
            Assert.False(first.MaxLoads.ContainsKey(typeof(FixedConcentratedLoad)));
        }
    }
}
