/*
 * Renders one stage's results as plain text for debugging. The output is a header line with the
 * stage GUID and name, then the critical results, then every result group with its result sets and
 * variables, and finally any extra result produced through ExtraResultTextWriter.
 * InternalExtensions supplies the ToText helpers that turn boxes, double arrays and result ranges
 * into single lines.
 */
using System.Text;
using Synevan.Numeric;
using SolviVia.Model;
using SolviVia.Model.Results;
using SolviVia.Model.ResultExtension;

namespace SolviVia.Data
{
    /// <summary>
    /// A debugger/text writer for result
    /// </summary>
    public class ResultTextWriter
    {
        /// <summary>
        /// Create the result text content
        /// </summary>
        /// <param name="stage">The stage</param>
        /// <param name="result">The result</param>
        /// <returns>The text output</returns>
        public string Write(Stage stage, G3StageResults result)
        {
            var sb = new StringBuilder();
            sb.AppendLine($"Stage:{stage.GUID}; Name: {stage.Name}");
            
            // When CriticalResults is null, the whole section, header included, is left out. The
            // ResultGroups header is always written.
            if (result.CriticalResults != null)
            {
                sb.AppendLine("CriticalResults:");
                foreach (var kv in result.CriticalResults)
                {
                    // Spaces and colons are trimmed from both ends of the key, so the printed
                    // colon is not doubled. For example, the key " Max: " with value 5 and units
                    // MPa prints as "Max: 5 MPa".
                    sb.AppendLine($"{kv.Key.Trim(' ', ':')}: {kv.Value.Value} {kv.Value.Units}");
                }
            }

            sb.AppendLine("ResultGroups:");
            // Enumerating result yields key/value pairs whose Value is a result group.
            foreach (var itResultGroup in result)
            {
                var rg = itResultGroup.Value;
                sb.AppendLine($"Group:{itResultGroup.Key}");

                sb.AppendLine($"DeformationPercentage:{rg.DeformationPercentage}");

                foreach (var itResultSetKv in rg.ResultSets)
                {     
                    var rs = itResultSetKv.Value;

                    sb.AppendLine($"ResultSet:{itResultSetKv.Key}; Averaged:{rs.Averaged}");

                    foreach (var rv in rs.Variables.Values)
                    {
                        sb.AppendLine($"VariableName:{rv.Name}; Category: {rv.Category}; Type: {rv.Type}; Units: {rv.Units}");
                        // Each variable takes three lines: its metadata, its range summary, and
                        // its values.
                        sb.AppendLine("Range:" + rv.Range.ToText());
                        sb.AppendLine("Values:" + rv.Values.ToText());
                    }
                    
                }

            }

            if (result.ExtraResult != null)
            {
                // A blank line separates the extra result block from the groups.
                sb.AppendLine();
                sb.AppendLine(new ExtraResultTextWriter().Write(result.ExtraResult));
            }

            return sb.ToString();
        }
    }

    /// <summary>
    /// Private extensions
    /// </summary>
    internal static class InternalExtensions
    {
        /// <summary>
        /// Prints the Bot corner, a semicolon, then the Top corner.
        /// </summary>
        public static string ToText(this Box box)
        {
            return $"{box.Bot};{box.Top}";
        }

        /// <summary>
        /// Joins the values with single spaces using each double's current-culture ToString. For
        /// example, {1.5, 2} gives "1.5 2", and an empty array gives an empty string.
        /// </summary>
        public static string ToText(this double[] me)
        {
            return string.Join(" ", me);
        }

        /// <summary>
        /// Puts the average, maximum and minimum on one semicolon-separated line.
        /// </summary>
        public static string ToText(this G3ResultRange me)
        {
            return $"AverageValue: {me.AverageValue}; DataMaximumValue: {me.DataMaximumValue}; DataMinimumValue: {me.DataMinimumValue}";
        }
    }
}
