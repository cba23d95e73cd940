using System.Windows.Controls;

namespace Synevan.GUI
{
    /// <summary>
    /// The tool tab with the project and stage settings
    /// </summary>
    public class SettingsPropertyTab : UserControl
    {
        public SettingsPropertyTab()
        {
            SettingsPropertyGrid = new SynevanPropertyGrid();
            Content = SettingsPropertyGrid;
        }

        public SynevanPropertyGrid SettingsPropertyGrid { get; }
    }
}
