using System;

namespace Synevan.Common.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>
        /// True when the type is a T1 or a T2.
        /// </summary>
        public static bool Is<T1, T2>(this Type type) => type.Is<T1>() || type.Is<T2>();
    }
}
