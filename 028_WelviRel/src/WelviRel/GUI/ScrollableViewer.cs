using System.Windows.Controls;

namespace WelviRel.GUI
{
    /// <summary>
    /// The viewport of a stage's canvas: it holds the canvas, which is panned in it by its margin
    /// and zoomed by its own layout scale
    /// </summary>
    public class ScrollableViewer : ContentControl
    {
        public ScrollableViewer()
        {
            Focusable = true;
        }
    }
}
