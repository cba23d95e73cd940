using System.Windows.Controls;

namespace Synevan.GUI
{
    /// <summary>
    /// The tool tab with the drawing settings (colours and sizes)
    /// </summary>
    public class CustomizePropertyTab : UserControl
    {
    }
}
