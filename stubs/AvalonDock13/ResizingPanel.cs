// Stand-in for AvalonDock 1.3's ResizingPanel and Resizer (docking library, not served here):
// panes laid out side by side; a Resizer is the splitter between them.
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace AvalonDock
{
    public class ResizingPanel : StackPanel
    {
        public ResizingPanel()
        {
            Orientation = Orientation.Horizontal;
        }
    }

    public class Resizer : Thumb
    {
    }
}
