// Stand-in for AvalonDock 1.3's pane classes (docking library, not served here): a pane is a tab
// control holding ManagedContent tabs.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace AvalonDock
{
    public class Pane : TabControl
    {
        /// <summary>The docking manager this pane is placed in.</summary>
        public DockingManager Manager
        {
            get
            {
                DependencyObject node = this;
                while (node != null && !(node is DockingManager))
                    node = LogicalTreeHelper.GetParent(node) ?? (node is Visual ? VisualTreeHelper.GetParent(node) : null);
                return node as DockingManager;
            }
        }
    }

    public class DocumentPane : Pane
    {
    }

    public class DockablePane : Pane
    {
    }
}
