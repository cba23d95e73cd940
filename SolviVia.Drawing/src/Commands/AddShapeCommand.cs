/*
 * Undoable command that adds a shape to its stage, shows it, and remaps the stage. Undo removes
 * the shape from the list that holds it, drops its visual, and remaps.
 */
using System.Linq;
using SolviVia.Data;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Commands
{
    public class AddShapeCommand : IUndoCommand
    {
        #region Properties

        public Shape Shape { get; set; }
        #endregion

        #region Methods

        public void Execute(CommandContext context)
        {
            Shape.Stage.Shapes.Add(Shape);
            context.Resolve<VisualShapeRender>().Show(Shape, true);
            context.Resolve<ShapeMapper>().Map(Shape.Stage);
        }

        public void ExecuteUndo(CommandContext context)
        {
            // Searches every stage of the project for the one whose list holds the shape;
            // Enumerable.First throws if none holds it.
            var frame = Shape.Stage.Project.Stages.First(s => s.Shapes.Contains(Shape));
            var controller = context.Resolve<VisualShapeRender>();
            frame.Shapes.Remove(Shape);
            controller.Remove(Shape);
            context.Resolve<ShapeMapper>().Map(Shape.Stage);
        }
        #endregion
    }
}
