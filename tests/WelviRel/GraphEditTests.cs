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
        public void AnEdgeIsInvertedAndItsFeaturesCarriedOver()
        {
            var data = new Stage().Data;
            var line = new Edge(EdgeType.Line, new Point(0, 0), new Point(2, 0), new List<Point>(), false);
            data.Insert(line, false, false, false, true);
            line.Features[typeof(ResultSection)] = new ResultSection(line);
            var nodes = new List<SynevanShape> { line, line.NodBgn, line.NodEnd };

            var update = data.InvertEdge(nodes, new List<SynevanShape>());

            var turned = data.Edges.Single();
            Assert.Equal(new Point(2, 0), turned.NodBgn.Position);
            Assert.Equal(new Point(0, 0), turned.NodEnd.Position);
            Assert.True(update.ReplaceFeatures[turned].ContainsKey(typeof(ResultSection)));
        }
    }
}
