namespace Synevan.Shared
{
    public static class LocalizerExtensions
    {
        /// <summary>
        /// The text in the current language (through the default localizer).
        /// </summary>
        public static string Tr(this string text, params object[] args)
        {
            return Localizer.Tr(text, args);
        }
    }
}
