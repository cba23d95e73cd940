// Stand-in for WPF's System.Windows.Application (PresentationFramework, not in Mono): a console
// program has no WPF application, so Current is null.
using System.Windows.Threading;

namespace System.Windows
{
    public class Application
    {
        public static Application Current => null;

        public Dispatcher Dispatcher => null;
    }
}
