// Stand-in for AvalonDock 1.3's FloatingWindow (docking library, not served here): a window holding a
// pane taken out of the docking manager.
using System.Windows;

namespace AvalonDock
{
    public class FloatingWindow : Window
    {
    }
}
