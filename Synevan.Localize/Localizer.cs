namespace Synevan.Localize
{
    public static class Localizer
    {
        /// <summary>
        /// The text padded with spaces on the right to the given width, for column output.
        /// </summary>
        public static string PaddRight(this string text, int width)
        {
            return (text ?? string.Empty).PadRight(width);
        }
    }
}
