using System.Reflection;
using System.Windows.Forms;

namespace SolviVia.Drawing.Controllers
{
    /// <summary>
    /// Holds the custom cursors of the application
    /// </summary>
    public enum GCursors
    {
        Pointer,
        Cross
    }
}
