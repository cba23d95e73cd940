/*
 * Exposes the Dat resource strings. One lazily built ResourceManager for
 * Synevan.Localize.Resources.Dat serves every Dat property across its partial files, and a null
 * Culture defers to the current UI culture.
 */
using System.Globalization;
using System.Resources;

namespace Synevan.Localize.Resources
{
    /// <summary>
    /// Strings of the Dat.resx resource, looked up for the current UI culture.
    /// </summary>
    public partial class Dat
    {
        private static ResourceManager resourceMan;

        /// <summary>
        /// Built on first access and reused after that; the base name must match the embedded
        /// resource.
        /// </summary>
        public static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new ResourceManager("Synevan.Localize.Resources.Dat", typeof(Dat).Assembly));

        public static CultureInfo Culture { get; set; }

        public static string Enm_Elastoplastic => ResourceManager.GetString("Enm_Elastoplastic", Culture);

        public static string Enm_InitialStress => ResourceManager.GetString("Enm_InitialStress", Culture);

        public static string Enm_LimitAnalysis => ResourceManager.GetString("Enm_LimitAnalysis", Culture);

        public static string Enm_Mesh => ResourceManager.GetString("Enm_Mesh", Culture);

        public static string Enm_StrengthReduction => ResourceManager.GetString("Enm_StrengthReduction", Culture);
    }
}
