namespace Synevan.Shared.Extensions
{
    public static class CategoryTextExtensions
    {
        /// <summary>
        /// A grid name without its sort prefix ("3~Strength" gives "Strength") and outer spaces.
        /// </summary>
        public static string Trimmed(this string text)
        {
            if (text == null) return null;
            var at = text.IndexOf('~');
            return (at >= 0 ? text.Substring(at + 1) : text).Trim();
        }
    }
}
