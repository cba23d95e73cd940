using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WelviRel.GUI
{
    /// <summary>
    /// The viewport of a stage's canvas: it holds the canvas, which is panned in it by its margin
    /// and zoomed by its own layout scale. It paints its background, so the whole viewport takes
    /// the mouse, also where the canvas draws nothing.
    /// </summary>
    public class ScrollableViewer : ContentControl
    {
        public ScrollableViewer()
        {
            Focusable = true;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawRectangle(Background ?? Brushes.Transparent, null, new Rect(RenderSize));
        }
    }
}
