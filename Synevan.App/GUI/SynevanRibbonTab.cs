using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using System.Windows.Media;

namespace Synevan.GUI
{
    /// <summary>
    /// A ribbon tab of the Synevan desktop programs.
    /// </summary>
    public class SynevanRibbonTab : RibbonTab
    {
        /// <summary>
        /// Renders the images of a ribbon control with high-quality scaling.
        /// </summary>
        public static void ImproveIconQuality(Control control)
        {
            if (control != null)
                RenderOptions.SetBitmapScalingMode(control, BitmapScalingMode.HighQuality);
        }
    }
}
