// Stand-in for Gma.UserActivityMonitor's HookManager (global Win32 mouse hook library, not served
// here): the event can be subscribed; no system-wide hook is installed, so it is never raised.
using System.Windows.Forms;

namespace Gma.UserActivityMonitor
{
    public static class HookManager
    {
        public static event MouseEventHandler MouseMove;
    }
}
