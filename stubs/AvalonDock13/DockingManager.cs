// Stand-in for AvalonDock 1.3's DockingManager (docking library, not served here): holds the panes
// (its Content) and the floating windows, and lists their contents.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace AvalonDock
{
    public class DockingManager : ContentControl
    {
        private readonly List<FloatingWindow> floatingWindows = new List<FloatingWindow>();

        public IEnumerable<FloatingWindow> FloatingWindows => floatingWindows;

        public IEnumerable<DocumentContent> Documents => Panes(Content).SelectMany(p => p.Items.OfType<DocumentContent>());

        public IEnumerable<DockableContent> DockableContents =>
            Panes(Content).Concat(floatingWindows.SelectMany(w => Panes(w.Content))).SelectMany(p => p.Items.OfType<DockableContent>());

        /// <summary>The selected document of the first document pane.</summary>
        public DocumentContent ActiveDocument => Panes(Content).OfType<DocumentPane>().Select(p => p.SelectedItem).OfType<DocumentContent>().FirstOrDefault();

        internal void AddFloatingWindow(FloatingWindow window)
        {
            floatingWindows.Add(window);
            window.Closed += (s, e) => floatingWindows.Remove(window);
        }

        private static IEnumerable<Pane> Panes(object node)
        {
            if (node is Pane pane)
                yield return pane;
            else if (node is DependencyObject d)
                foreach (var child in LogicalTreeHelper.GetChildren(d))
                    foreach (var p in Panes(child))
                        yield return p;
        }
    }
}
