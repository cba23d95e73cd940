using System.Linq;

namespace Synevan.Common.Extensions
{
    public static class InExtensions
    {
        /// <summary>
        /// True when the value equals one of the items.
        /// </summary>
        public static bool In<T>(this T me, params T[] items) => items.Contains(me);
    }
}
