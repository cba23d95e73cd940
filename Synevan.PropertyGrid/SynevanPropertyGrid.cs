using System.Windows.Controls;

namespace Synevan.GUI
{
    /// <summary>
    /// The property grid of the Synevan programs
    /// </summary>
    public class SynevanPropertyGrid : UserControl
    {
    }
}
