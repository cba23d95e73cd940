using System.Windows.Controls;

namespace Synevan.GUI
{
    /// <summary>
    /// The status-line entry of cursor coordinates, absolute or relative
    /// </summary>
    public class CursorControl : UserControl
    {
    }
}
