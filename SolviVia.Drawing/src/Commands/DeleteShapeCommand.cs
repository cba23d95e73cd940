/*
 * Undoable deletion of one shape along with its features. Execute saves the features, clears their
 * visuals and the list, removes the shape from its stage and from the visual renderer, and remaps.
 * Undo puts the shape and the saved features back, remaps, and redraws.
 */
using Synevan.Shared.Utilities;
using SolviVia.Data;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Drawing.Commands
{
    public class DeleteShapeCommand : IUndoCommand
    {
        /// <summary>
        /// Starts empty, so an undo before any Execute restores no features.
        /// </summary>
        private D3Feature[] _features = new D3Feature[0];

        public Shape Shape { get; set; }

        public void Execute(CommandContext context)
        {
            Asserter.NotNull(Shape, "Empty Shape to delete");
            var visualShapeRender = context.Resolve<VisualShapeRender>();
            var featureRenderer = context.Resolve<FeatureRenderer>();
            var shape = Shape;

            // ToArray copies the list before Clear empties it; this copy is all that undo has to
            // restore.
            _features = shape.Features.ToArray();
            featureRenderer.Remove(_features);
            shape.Features.Clear();
            shape.Stage.Shapes.Remove(shape);
            visualShapeRender.Remove(shape);
            context.Resolve<ShapeMapper>().Map(Shape.Stage);
        }

        public void ExecuteUndo(CommandContext context)
        {
            Shape.Stage.Shapes.Add(Shape);
            Shape.Features.AddRange(_features);
            context.Resolve<ShapeMapper>().Map(Shape.Stage);
            // Redraws from the model, since Execute removed both the shape's visual and its
            // feature visuals.
            context.Resolve<RenderHelper>().Redisplay(Shape, true, false);
        }
    }
}
