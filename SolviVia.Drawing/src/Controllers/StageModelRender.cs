/*
 * Draws every shape of a stage together with each of its features, then stores the stage.
 */
using SolviVia.Model;
using SolviVia.Model.Features;
using SolviVia.Drawing.Visuals;
using SolviVia.Drawing.Extensions;

namespace SolviVia.Drawing.Controllers
{
    public class StageModelRender
    {
        private readonly VisualShapeRender _render;
        private readonly FeatureRenderer _featureRender;
        private Stage _stage;

        public StageModelRender(VisualShapeRender render, FeatureRenderer featureRender)
        {
            _render = render;
            _featureRender = featureRender;
        }

        public void Render(Stage stage)
        {
            foreach (var shape in stage.Shapes)
            {
                // Each shape is shown before its features are rendered; nothing shown earlier is
                // removed first.
                _render.Show(shape, true);
                foreach (var feature in shape.Features)
                {
                    _featureRender.Render(feature);
                }
            }

            // The stage is stored only after all its shapes are drawn.
            _stage = stage;
        }
    }
}
