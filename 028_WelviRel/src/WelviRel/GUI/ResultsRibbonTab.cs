using Synevan.Data;
using Synevan.GUI;

namespace WelviRel.GUI
{
    /// <summary>
    /// The ribbon tab of one stage's results, shown on that stage's canvas
    /// </summary>
    public class ResultsRibbonTab : SynevanRibbonTab
    {
        public ResultsRibbonTab(Stage stage, WelviRelCanvas canvas)
        {
            Stage = stage;
            Canvas = canvas;
        }

        public Stage Stage { get; }

        public WelviRelCanvas Canvas { get; }
    }
}
