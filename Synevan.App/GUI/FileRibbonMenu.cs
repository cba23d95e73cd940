using System.Windows.Controls.Ribbon;

namespace Synevan.GUI
{
    /// <summary>
    /// The application (file) menu of the ribbon
    /// </summary>
    public class FileRibbonMenu : RibbonApplicationMenu
    {
    }
}
