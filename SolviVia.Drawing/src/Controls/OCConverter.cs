namespace SolviVia.Drawing.Controls
{
    /// <summary>
    /// Conversions to the kernel's value types.
    /// </summary>
    internal static class OCConverter
    {
        public static uint BooleanToStandardBoolean(bool value) => value ? 1u : 0u;
    }
}
