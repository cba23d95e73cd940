using System.Windows.Controls;

namespace Synevan.GUI
{
    /// <summary>
    /// The tool tab with the properties of the selected objects
    /// </summary>
    public class MainPropertyTab : UserControl
    {
    }
}
