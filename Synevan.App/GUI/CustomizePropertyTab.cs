using System.Windows.Controls;

namespace Synevan.GUI
{
    /// <summary>
    /// The tool tab with the drawing settings (colours and sizes)
    /// </summary>
    public class CustomizePropertyTab : UserControl
    {
        public CustomizePropertyTab()
        {
            CustomizePropertyGrid = new SynevanPropertyGrid();
            Content = CustomizePropertyGrid;
        }

        /// <summary>The grid editing the screen settings</summary>
        public SynevanPropertyGrid CustomizePropertyGrid { get; }
    }
}
