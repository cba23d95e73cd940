using WelviRel.GUI;

namespace Synevan.App.Data
{
    partial class StageBitmapRender
    {
        /// <summary>
        /// Gives the render canvas the view to picture: the report image's zoom, centre and result
        /// view, or without a report image the live canvas's, and draws the stage on it
        /// </summary>
        private void UpdateCanvasObject()
        {
            var live = SynevanAppContext.Current.GetCanvas(Stage) as WelviRelCanvas;
            var properties = ReportImage?.ImgCanvasProperties;
            if (properties != null && properties.ZoomFactor > 0)
            {
                canvas.ZoomFactor = properties.ZoomFactor;
                canvas.CenterPoint(properties.CanvasCenter);
            }
            else if (live != null && live != canvas)
            {
                canvas.ZoomFactor = live.ZoomFactor;
                canvas.CenterPoint(live.ViewCenter);
            }
            canvas.ResultView = eResultView;
            canvas.GenerateVisualsForGraph(false);
            canvas.Refresh(true, true);
        }
    }
}
