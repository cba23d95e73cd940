using System.Globalization;
using System.Resources;

namespace Synevan.Localize.Resources
{
    /// <summary>
    /// Strings of the Apl.resx resource, looked up for the current UI culture.
    /// </summary>
    public partial class Apl
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new ResourceManager("Synevan.Localize.Resources.Apl", typeof(Apl).Assembly));

        public static CultureInfo Culture { get; set; }

    }
}
