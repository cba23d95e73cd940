using System;
using System.Globalization;

namespace Synevan.Numeric
{
    /// <summary>
    /// Angle conversion constants.
    /// </summary>
    public static class M
    {
        public const double Deg2Rad = Math.PI / 180.0;

        public const double Rad2Deg = 180.0 / Math.PI;
    }

    /// <summary>
    /// Number text for the analysis log.
    /// </summary>
    public static class NumberFormatExtensions
    {
        /// <summary>A value in the log's fixed-width scientific form, e.g. " 1.2346E+003".</summary>
        public static string VelFormat(this double value) => value.ToString(" 0.0000E+000;-0.0000E+000", CultureInfo.InvariantCulture);
    }
}
