/*
 * Undoable removal of one feature from its shape: it clears the shape's rendered feature visuals,
 * removes the feature, and redraws. Undo adds the feature back and redraws. DeleteFeaturesCommand
 * wraps one such command per array element in a CompositeCommand.
 */
using System.Linq;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Commands
{
    public class DeleteFeatureCommand : IUndoCommand
    {
        #region Fields

        private readonly D3Feature _feature;
        #endregion

        #region Constructors

        public DeleteFeatureCommand(D3Feature feature)
        {
            _feature = feature;
        }
        #endregion

        #region Methods

        public void Execute(CommandContext context)
        {
            // The renderer is given the full feature list before the removal, so it sees the
            // deleted feature too.
            context.Resolve<FeatureRenderer>().Remove(_feature.Shape.Features);
            _feature.Shape.Features.Remove(_feature);
            context.Resolve<RenderHelper>().Redisplay(_feature.Shape, false, true);
        }

        public void ExecuteUndo(CommandContext context)
        {
            _feature.Shape.Features.Add(_feature);
            // Redraws with the first flag true, matching AddFeatureCommand.Execute.
            context.Resolve<RenderHelper>().Redisplay(_feature.Shape, true, true);
        }
        #endregion
    }

    public class DeleteFeaturesCommand : CompositeCommand
    {
        public DeleteFeaturesCommand(D3Feature[] features)
        {
            Commands = features.Select(f => new DeleteFeatureCommand(f)).ToArray();
        }
    }
}
