using System;
using Synevan.Data;
using Synevan.Shared;

namespace WelviRel.GUI
{
    /// <summary>
    /// Reading the run log's items into the progress views: a category's page, a severity's icon
    /// </summary>
    public static class ProgressExtensions
    {
        /// <summary>The enum member named by the text (any case); the given value when none is</summary>
        public static T ParseToEnum<T>(this T fallback, string text) where T : struct
        {
            return Enum.TryParse(text, true, out T value) && Enum.IsDefined(typeof(T), value) ? value : fallback;
        }

        public static EProgressIcon ToProgressIcon(this Severity severity)
        {
            switch (severity)
            {
                case Severity.Error:
                    return EProgressIcon.Error;
                case Severity.Warning:
                    return EProgressIcon.Warning;
                default:
                    return EProgressIcon.Information;
            }
        }
    }
}
