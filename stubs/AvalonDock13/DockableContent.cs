// Stand-in for AvalonDock 1.3's DockableContent (docking library, not served here): a tool tab that
// can float in its own window.
namespace AvalonDock
{
    public class DockableContent : ManagedContent
    {
        /// <summary>Moves the content out of its pane into a floating window.</summary>
        public void ShowAsFloatingWindow(bool dockableWindow)
        {
            var pane = ContainerPane;
            var manager = pane?.Manager;
            pane?.Items.Remove(this);
            var window = new FloatingWindow { Content = new Pane { Items = { this } } };
            manager?.AddFloatingWindow(window);
            window.Show();
        }
    }
}
