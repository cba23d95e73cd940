using System;

namespace Synevan.Shared
{
    public static class EnumExtensions
    {
        /// <summary>The enum value named by the text (in any case), or the given value when none is</summary>
        public static T ParseToEnum<T>(this T otherwise, string text) where T : struct
        {
            T value;
            return text != null && Enum.TryParse(text, true, out value) ? value : otherwise;
        }
    }
}
