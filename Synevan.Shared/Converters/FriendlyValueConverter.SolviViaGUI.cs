using System;
using System.Globalization;

namespace Synevan.Converters
{
    public static class FriendlyValueConverter
    {
        /// <summary>
        /// A value as short text: four significant digits, in exponent form when very large or
        /// small (and exponent form is allowed)
        /// </summary>
        public static string ConvertValue(double value, bool allowExponent)
        {
            var abs = Math.Abs(value);
            if (allowExponent && abs != 0 && (abs >= 1e5 || abs < 1e-3))
                return value.ToString("0.###E+0", CultureInfo.CurrentCulture);
            return value.ToString("0.####", CultureInfo.CurrentCulture);
        }
    }
}
