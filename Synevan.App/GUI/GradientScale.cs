using System.Windows.Controls;

namespace Synevan.GUI
{
    /// <summary>
    /// The colour legend of a result view
    /// </summary>
    public class GradientScale : UserControl
    {
    }
}
