using System.Globalization;
using System.Threading;

namespace Synevan.Shared
{
    public static partial class CultureHelper
    {
        /// <summary>
        /// Makes the named culture the current (UI) culture of this thread and of threads started
        /// later. An empty name leaves the culture as it is.
        /// </summary>
        public static void EnforceCulture(string name)
        {
            if (string.IsNullOrEmpty(name))
                return;
            var culture = CultureInfo.GetCultureInfo(name);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
        }
    }
}
