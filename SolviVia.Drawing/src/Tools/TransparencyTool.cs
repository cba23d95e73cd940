/*
 * Holds three selection- and stage-driven tools. Two change shape flags through a single composite
 * command, so each run is one undo step. The third moves the selected vertex by driving a part
 * move tool with the old and new positions.
 */
using System.Linq;
using Synevan;
using Synevan.Common.Extensions;
using Synevan.Shared;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Model;
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Tools {
    public class TransparencyTool : ITool {

        private readonly CommandContext _command;

        private readonly SelectionController _selectionController;

        public TransparencyTool(IServiceLocator locator) {
            _command = locator.Resolve<CommandContext>();
            _selectionController = locator.Resolve<SelectionController>();
        }

        public void Begin() {
            // Captures the distinct owning shapes before the selection is cleared, so a shape with
            // several selected parts gets only one command.
            var shapes = _selectionController.Selection.Select(i => i.Shape).Distinct().ToArray();
            _selectionController.ClearSelection(true);
            var toCommands = from i in shapes
                             select new SetPropertyCommand {
                                 Shape = i,
                                 PropertyName = "IsTransparent",
                                 PropertyValue = Transparent,
                                 ChangedStageRun = false //If a directional load or dispalcement was set the navigator will fail
                             };
            _command.Execute(new CompositeCommand {
                Commands = toCommands.Cast<IUndoCommand>().ToArray()
            });
        }

        public bool Transparent { get; set; }
    }
    
    public class UnHideTool : ITool {

        private readonly CommandContext _command;
        private readonly Stage _stage;

        public UnHideTool(IServiceLocator locator) {
            _command = locator.Resolve<CommandContext>();
            _stage = locator.Resolve<Stage>();
        }

        public void Begin() {
            // Returns early when nothing is hidden, so no empty composite command is executed.
            Shape[] hidden = _stage.Shapes.Where(s => s.IsHidden).ToArray();
            if (hidden.IsNullOrEmpty()) {
                return;
            }
            SetPropertyCommand[] toCommands = hidden.Select(s => new SetPropertyCommand {
                Shape = s,
                PropertyName = nameof(s.IsHidden),
                PropertyValue = false,
                ChangedStageRun = false //If a directional load or dispalcement was set the navigator will fail
            }).ToArray();
            _command.Execute(new CompositeCommand {
                Commands = toCommands.Cast<IUndoCommand>().ToArray()
            });
        }
    }

    public class VertexEditTool : ITool {
        private readonly AppContext _appContext;
        private readonly SelectionController _selectionController;
        private readonly Drawing.Controls.Viewer3D _viewer;
        private readonly Controllers.CursorController _cursorController;
        private readonly IServiceLocator _locator;

        public VertexEditTool(IServiceLocator locator) {
            _appContext = locator.Resolve<AppContext>();
            _selectionController = locator.Resolve<SelectionController>();
            _viewer = locator.Resolve<Drawing.Controls.Viewer3D>();
            _cursorController = locator.Resolve<Controllers.CursorController>();
            _locator = locator;
        }

        public Point3D NewPoint { get; set; }

        /// <summary>
        /// The selection must not be empty and NewPoint must be set beforehand. The first selected
        /// item's visual is used as the vertex to move.
        /// </summary>
        public void Begin() {
            Visuals.VisualVertex selected = _appContext.Selection.First().Visual.As<Visuals.VisualVertex>();
            Point3D old =  selected.Vertex.ToPoint().Convert();
            // Feeds the old and then the new position, as the move tool's two points.
            var tool = new PartMoveTool(_locator);
            tool.Begin();
            tool.SubmitPoint(old);
            tool.SubmitPoint(NewPoint);
            // The vertex is selected again at its new position, and the view is redrawn to show
            // the move.
            _selectionController.SelectVertexAt(NewPoint);
            _viewer.Redraw();
        }
    }

}
