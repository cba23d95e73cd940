/*
 * Turns mesher log lines of the form "MGMESSAGE -<digits> <text>" into readable error strings. The
 * first digit selects a source name, the remaining digits, with leading zeros stripped, form the
 * error number, and a known description is appended when one exists. Lines that do not match are
 * dropped.
 */
using SolviVia.Model.Meshing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using static System.StringComparison;

namespace SolviVia.Meshing.MeshGems
{
    public class MeshGemsErrors
    {
        /// <summary>
        /// Keyed by the single digit that follows the minus sign in a message.
        /// </summary>
        public static IDictionary<string, string> SourceNames = new Dictionary<string, string>()
        {
            { "1", "Volume mesher" },
            { "3", "Surface mesher" },
            { "7", "Mesh adapt" },
            
        };


        /// <summary>
        /// Keyed by the error number after leading zeros are stripped. ExtractError also accepts
        /// keys of the form "source-error", which it tries first.
        /// </summary>
        public static IDictionary<string, string> ErrorDescription = new Dictionary<string, string>()
        {
            { "3000", "not enough memory." },
            { "5110", "two surface edges are intersecting." },
            { "5120", "a surface edge intersects a surface face." },
            { "5150", "a boundary point lies within a surface face." },
            { "5160", "a boundary point lies within a surface edge." },
            { "5691", "a tetrahedra is suspected to be very bad shaped or wrong." },
            { "5620", "a too bad quality face is detected. This face is degenerated." },
            { "5621", "a too bad quality face is detected. This face is degenerated." },
            { "8422", "missing one or more faces." },
            { "8423", "a constrained face cannot be enforced." },
        };

        /// <summary>
        /// Group 1 is one digit; 0* then strips zeros greedily, but \d+ still keeps at least one
        /// digit. For example, "-3005110 x" gives source "3", error "5110" and text "x".
        /// </summary>
        private static readonly Regex ErrorPattern = new Regex(@"MGMESSAGE\s+-(\d)0*(\d+)\s+(.*)$");

        public static IEnumerable<string> ExtractErrors(IEnumerable<string> messages)
        {
            // ExtractError returns null for lines that do not match, and this filter removes them.
            return messages.Select(ExtractError).Where(msg => !string.IsNullOrEmpty(msg));
        }

        public static string ExtractError(string message)
        {
            var match = ErrorPattern.Match(message);
            if (!match.Success)
            {
                // Non-matching lines yield null, and ExtractErrors filters those out.
                return null;
            }

            var sourceId = match.Groups[1].Value;
            var errorId = match.Groups[2].Value;
            var messageInError = match.Groups[3].Value;

            String source;
            if (!SourceNames.TryGetValue(sourceId, out source))
            {
                // An unknown source digit still produces a label, such as "Source 5".
                source = "Source " + sourceId;
            }

            string desc;
            // A source-specific description takes priority over the generic one. For example,
            // "MGMESSAGE -3005110 x" becomes "Surface mesher error 5110 (x): two surface edges are
            // intersecting."
            if (ErrorDescription.TryGetValue(sourceId + "-" + errorId, out desc)
                || ErrorDescription.TryGetValue(errorId, out desc))
            {
                desc = ": " + desc;
            } else
            {
                desc = "";
            }

            return source + " error " + errorId + " (" + messageInError+")" + desc;
        }
    }
}
