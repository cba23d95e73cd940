using System.Windows.Controls;
using Synevan.Data;
using Synevan.Shapes;

namespace Synevan.GUI
{
    /// <summary>
    /// The drawing canvas of one stage; each Synevan program derives its own
    /// </summary>
    public abstract class SynevanCanvasBase : Canvas
    {
        /// <summary>
        /// What the canvas shows of the stage's results
        /// </summary>
        public enum EResultView
        {
            Undeformed,
            Deformed,
            ModelVariable,
            ResultStandalone,
            DirectionalStressCanvas,
            MaterialParameterCanvas,
            CantileverMaterialCanvas
        }

        /// <summary>The stage drawn on this canvas</summary>
        public abstract Stage Stage { get; }

        public abstract EResultView ResultView { get; set; }

        /// <summary>Marks the shape whose results are shown</summary>
        public abstract void SelectResultShape(SynevanShape shape);

        /// <summary>Draws the stage's graph anew: only its features' visuals when featuresOnly</summary>
        public abstract void GenerateVisualsForGraph(bool featuresOnly);

        /// <summary>Zooms to show the stage's model, and its deformed results when showResults</summary>
        public abstract void ZoomToFit(bool showResults);

        /// <summary>Redraws the geometry and/or the results</summary>
        public abstract void Refresh(bool geometry, bool results);
    }
}
