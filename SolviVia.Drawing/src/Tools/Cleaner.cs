/*
 * Offers two resets for the view: cancelling the tool in every stage of the active project, and
 * clearing both the feature and the shape renderers.
 */
using Synevan.Shared;
using SolviVia.Drawing.Controllers;
using SolviVia.Model.Interfaces;

namespace SolviVia.Drawing.Tools {
    public class Cleaner  {
        private readonly IServiceLocator _locator;
        private readonly VisualShapeRender _render;
        private readonly FeatureRenderer _featureRender;

        public Cleaner(IServiceLocator locator) {
            _locator = locator;
            _render = locator.Resolve<VisualShapeRender>();
            _featureRender = locator.Resolve<FeatureRenderer>();
            
        }

        public void CancelActiveTool() {
            var project = _locator.Resolve<IProjectManager>().ActiveProject;
            // With no active project there are no stages, so nothing is cancelled.
            if (project == null) return;
            foreach (var stage in project.Stages) {
                // The ToolManager is resolved with the stage as its argument, once per stage.
                _locator.Resolve<ToolManager>(stage).CancelTool();
            }
        }

        public void Clear() {
            _featureRender.Clear();
            _render.Clear();
        }
    }
}
