using System.Linq;
using System.Text.RegularExpressions;

namespace Solsarel.Core.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Equal once lower-cased with all white space taken out; null equals only null.
        /// </summary>
        public static bool CompareLowerNoWhitespace(this string a, string b)
        {
            return LowerNoWhitespace(a) == LowerNoWhitespace(b);
        }

        /// <summary>
        /// True when either string, lower-cased, contains the other.
        /// </summary>
        public static bool EitherContainsLowerInvariant(this string a, string b)
        {
            if (a == null || b == null)
            {
                return false;
            }

            string la = a.ToLowerInvariant();
            string lb = b.ToLowerInvariant();
            return la.Contains(lb) || lb.Contains(la);
        }

        /// <summary>
        /// "Name" becomes "Name (2)" for index 2, and "Name (1)" becomes "Name (2)".
        /// </summary>
        public static string CreateOrUpdateStringWithIndex(this string s, int index)
        {
            string root = Regex.Replace(s ?? string.Empty, @"\s*\(\d+\)$", string.Empty);
            return $"{root} ({index})";
        }

        /// <summary>
        /// Forward slashes only, ending in one slash.
        /// </summary>
        public static string NormalizeDirectory(this string path)
        {
            return (path + "/").NormalizeFileSlashes();
        }

        /// <summary>
        /// Forward slashes only, runs of slashes folded into one.
        /// </summary>
        public static string NormalizeFileSlashes(this string path)
        {
            return Regex.Replace(path.Replace('\\', '/'), "/{2,}", "/");
        }

        private static string LowerNoWhitespace(string s)
        {
            return s == null ? null : new string(s.Where(c => !char.IsWhiteSpace(c)).ToArray()).ToLowerInvariant();
        }
    }
}
