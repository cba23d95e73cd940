/*
 * Sets one named property of a shape by reflection and redraws the shape. It saves the value read
 * just before the write so undo can restore it. ChangedStageRun defaults to true, so the stage
 * status is refreshed unless a caller sets it to false.
 */
using Synevan;
using SolviVia.Drawing.Controllers;
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Commands
{
    public class SetPropertyCommand : IUndoCommand, IChangeStageRunState
    {
        private object _oldValue;

        public Shape Shape { get; set; }

        public string PropertyName { get; set; }

        public object PropertyValue { get; set; }

        public void Execute(CommandContext context)
        {
            // Read on every Execute, so a redo saves the value present at redo time.
            _oldValue = ReflectionEx.GetPropertyValue(Shape, PropertyName);
            ReflectionEx.SetPropertyValue(Shape, PropertyName, PropertyValue);
            context.Resolve<RenderHelper>().Redisplay(Shape, true, false);
        }

        public void ExecuteUndo(CommandContext context)
        {
            ReflectionEx.SetPropertyValue(Shape, PropertyName, _oldValue);
            context.Resolve<RenderHelper>().Redisplay(Shape, true, false);
        }

        public bool ChangedStageRun { get; set; } = true;
    }
}
