/*
 * Redraws one shape and its features, and can refresh the local coordinate marker afterwards.
 */
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System.Collections.Generic;
using SolviVia.Drawing.Extensions;

namespace SolviVia.Drawing.Controllers
{
    public class RenderHelper
    {
        private VisualShapeRender _shapeRender;
        private FeatureRenderer _featureRender;
        private LocalCoordinateRender _localCoordinate;

        public RenderHelper(VisualShapeRender shapeRender, FeatureRenderer featureRender, LocalCoordinateRender localCoordinate)
        {
            _shapeRender = shapeRender;
            _featureRender = featureRender;
            _localCoordinate = localCoordinate;
        }

        public void Redisplay(Shape Shape, bool clearfeature = true, bool localCoordinate = false)
        {
            // clear shape and all features
            if(clearfeature)
                _featureRender.Remove(Shape.Features);
            // The shape is removed and shown again even when clearfeature is false; in that case
            // the old feature visuals are not removed before the features are rendered again.
            _shapeRender.Remove(Shape);
            _shapeRender.Show(Shape, true);

            // display all features
            _featureRender.Render(Shape.Features);

            // The marker is refreshed only on request, and TryDisplay leaves it unchanged if the
            // selected feature is already shown.
            if(localCoordinate)
                _localCoordinate.TryDisplay();
        }

    }
}
