/*
 * Turns an analysis type value into display text, reading its localized description attribute
 * through reflection and otherwise using the enum name.
 */
namespace Synevan.Analysis.G2
{
    using System.ComponentModel;
    using System.Linq;
    using Shared;
    using Data;

    using Synevan.Numeric;

    internal static class pExtensions
    {
        public static string ToText(this EAnalysisType t)
        {
            // Looks up the enum field named by the value; the false argument ignores inherited
            // attributes.
            var attributes = t.GetType().GetField(t.ToString()).GetCustomAttributes(typeof(Synevan.Localize.LocalizedDescriptionAttribute), false);
            // Falls back to the enum name when the member has no localized description.
            string value = ((DescriptionAttribute)attributes?.Cast<Synevan.Localize.LocalizedDescriptionAttribute>().FirstOrDefault())?.Description;
            if (value != null) return value;
            return t.ToString();
        }
    }
}
