/*
 * Undoable command that puts one feature into its own shape's feature list and redraws that shape.
 * Undo takes the feature back out and redraws again. AddFeaturesCommand turns an array of features
 * into one CompositeCommand, so the batch runs in array order and undoes in reverse.
 */
using System.Linq;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Commands
{
    public class AddFeatureCommand : IUndoCommand
    {
        #region Constructors

        public AddFeatureCommand(D3Feature feature)
        {
            Feature = feature;
        }
        #endregion

        #region Properties

        public D3Feature Feature { get; }
        #endregion

        #region Methods

        public void Execute(CommandContext context)
        {
            Feature.Shape.Features.Add(Feature);
            context.Resolve<RenderHelper>().Redisplay(Feature.Shape, true, true);
        }

        public void ExecuteUndo(CommandContext context)
        {
            // The renderer is given the shape's whole feature list while this feature is still in
            // it. Only then is the feature removed, and the redraw passes false where Execute
            // passes true.
            context.Resolve<FeatureRenderer>().Remove(Feature.Shape.Features);
            Feature.Shape.Features.Remove(Feature);
            context.Resolve<RenderHelper>().Redisplay(Feature.Shape, false, true);
        }
        #endregion
    }

    public class AddFeaturesCommand : CompositeCommand
    {
        public AddFeaturesCommand(D3Feature[] features)
        {
            Commands = features.Select(f => new AddFeatureCommand(f)).ToArray();
        }
    }
}
