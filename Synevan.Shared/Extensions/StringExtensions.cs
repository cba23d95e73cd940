namespace Synevan.Shared.Extensions
{
    /// <summary>
    /// String tests in extension form.
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string text) => string.IsNullOrEmpty(text);
    }
}
