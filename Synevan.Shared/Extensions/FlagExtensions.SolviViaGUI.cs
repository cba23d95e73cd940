using System;

namespace Synevan.Shared.Extensions
{
    public static class FlagChangeExtensions
    {
        /// <summary>
        /// The value with the flag set.
        /// </summary>
        public static T AddFlag<T>(this T value, T flag) where T : struct, Enum
        {
            return (T)Enum.ToObject(typeof(T), Convert.ToInt64(value) | Convert.ToInt64(flag));
        }

        /// <summary>
        /// The value with the flag cleared.
        /// </summary>
        public static T RemoveFlag<T>(this T value, T flag) where T : struct, Enum
        {
            return (T)Enum.ToObject(typeof(T), Convert.ToInt64(value) & ~Convert.ToInt64(flag));
        }
    }
}
