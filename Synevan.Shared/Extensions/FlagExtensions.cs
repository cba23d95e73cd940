using System;
using System.Collections.Generic;
using System.Linq;

namespace Synevan.Shared.Extensions
{
    public static class FlagExtensions
    {
        /// <summary>
        /// True when every bit of flag is set in the value.
        /// </summary>
        public static bool IsSet<T>(this T value, T flag) where T : struct, Enum => value.HasFlag(flag);

        /// <summary>
        /// True when the set of flags holds the flag.
        /// </summary>
        public static bool IsSet<T>(this IEnumerable<T> flags, T flag) where T : struct, Enum => flags.Contains(flag);
    }
}
