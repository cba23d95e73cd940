using System.Windows.Controls;

namespace Synevan.GUI
{
    /// <summary>
    /// The tool tab with the project and stage settings
    /// </summary>
    public class SettingsPropertyTab : UserControl
    {
    }
}
