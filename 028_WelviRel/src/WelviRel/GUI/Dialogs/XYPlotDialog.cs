using System.Windows;
using System.Windows.Controls;

namespace WelviRel.GUI
{
    /// <summary>
    /// The window the XY plots of results are shown in
    /// </summary>
    public class XYPlotDialog : Window
    {
        public XYPlotDialog()
        {
            Title = "XY";
            Width = 640;
            Height = 480;
            Content = Plot;
            WindowStartupLocation = WindowStartupLocation.Manual;
        }

        /// <summary>The plot area</summary>
        public Canvas Plot { get; } = new Canvas();
    }
}
