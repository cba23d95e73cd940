namespace Synevan.Shared
{
    /// <summary>
    /// Process-wide translation entry point. Without a localizer set, texts stay as written.
    /// </summary>
    public static class Localizer
    {
        public static ILocalizer Default { get; set; }

        public static string Tr(string format, params object[] args)
        {
            var text = Default != null ? Default.Tr(format) : format;
            return args != null && args.Length > 0 ? string.Format(text, args) : text;
        }
    }
}
