// Stand-in for AvalonDock 1.3's DocumentContent (docking library, not served here): a document tab.
namespace AvalonDock
{
    public class DocumentContent : ManagedContent
    {
    }
}
