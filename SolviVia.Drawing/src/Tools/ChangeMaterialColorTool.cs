/*
 * Re-renders every feature of the active stage that uses Material, either as a substance's
 * material or as the material of a facet's plus or minus interface. It then redraws the viewer
 * once.
 */
using System.Linq;
using VelreNex;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Shared;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.Model;
using SolviVia.Model.Extensions;
using SolviVia.Model.Features;
using SolviVia.Model.Interfaces;

namespace SolviVia.Drawing.Tools {
    public class ChangeMaterialColorTool : ITool {
        private readonly System.Func<Stage> _stage;
        private readonly VisualShapeRender _render;
        private readonly FeatureRenderer _featureRender;
        private readonly Viewer3D _viewer;

        public ChangeMaterialColorTool(IServiceLocator locator) {
            // Wrapped in a lambda, so the project manager's active stage is read each time Begin
            // runs, not once at construction.
            _stage = () => locator.Resolve<IProjectManager>().ActiveStage;
            _render = locator.Resolve<VisualShapeRender>();
            _featureRender = locator.Resolve<FeatureRenderer>();
            _viewer = locator.Resolve<Viewer3D>();
        }

        public Material Material { get; set; }

        public void Begin() {
            // Distinct makes each matching feature re-render only once.
            var features = _stage.Invoke().Features().Where(UsesMaterial).Distinct().ToArray();
            ReRenderFeature(features);
        }

        private void ReRenderFeature(params D3Feature[] features) {
            foreach (var feature in features) {
                _featureRender.Rerender(feature);
            }
            // The viewer redraws once after all features, not once per feature.
            _viewer.Redraw();
        }

        /// <summary>
        /// Checks the substance material first, then the plus interface, then the minus interface,
        /// and stops at the first match.
        /// </summary>
        bool UsesMaterial(D3Feature f) {
            if ((f.As<D3Substance>())?.Material == Material) {
                return true;
            }

            if ((f.As<D3Facet>())?.InterfacePlus?.Material == Material) {
                return true;
            }

            return((f.As<D3Facet>())?.InterfaceMinus?.Material == Material);
        }
    }
}
