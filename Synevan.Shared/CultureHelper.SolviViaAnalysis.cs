using System.Threading;

namespace Synevan.Shared
{
    public static partial class CultureHelper
    {
        /// <summary>
        /// The name of this thread's UI culture (e.g. "de"), as passed on to a started solver.
        /// </summary>
        public static string CurrentCulture => Thread.CurrentThread.CurrentUICulture.Name;
    }
}
