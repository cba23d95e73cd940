/*
 * Converts FEM results to and from an XML element holding space-separated text. Serialize writes
 * each result column with its min, max and name attributes. It then flattens the Points and
 * Simplexes arrays row by row behind a leading column count, and Deserialize uses that count to
 * rebuild the two-dimensional arrays. Numbers are written by interpolation and read with Parse,
 * both in the current culture, so writer and reader need the same number format.
 */
using System.Linq;
using System.Xml.Linq;
using Synevan.Shared.Extensions;
using SolviVia.Model.Results;

namespace SolviVia.Data
{
    public class FemResultsSerializer
    {
        private const char _separator = ' ';

        public XElement Serialize(FemResults input)
        {
            var xmlResults = new XElement("FemResults");
            var xmlColumns = xmlResults.AddElement("Columns");

            foreach (var column in input.ElementResults.Columns)
            {
                var xmlColumn = xmlColumns.AddElement("Column");
                xmlColumn.Attr("MinValue", column.MinValue);
                xmlColumn.Attr("MaxValue", column.MaxValue);
                xmlColumn.Attr("ResultName", column.ResultName);

                // Aggregate puts a space before every value and Trim removes the leading one; a
                // column with no values gives an empty string.
                var text = column
                    .Values
                    .Aggregate("", (a, b) => $"{a}{_separator}{b}")
                    .Trim(_separator);

                xmlColumn.Value = text;
            }

            // The first token is the number of columns per row, followed by the array in row-major
            // order. Example: a 2x3 array gives "3 a b c d e f".
            var textData = $"{input.Points.GetLength(1)}";
            for (var i = 0; i < input.Points.GetLength(0); i++)
                for (var j = 0; j < input.Points.GetLength(1); j++)
                    textData += $"{_separator}{input.Points[i, j]}";

            xmlResults.AddElement("Points", textData.Trim(_separator));

            textData = $"{input.Simplexes.GetLength(1)}";
            for (var i = 0; i < input.Simplexes.GetLength(0); i++)
                for (var j = 0; j < input.Simplexes.GetLength(1); j++)
                    textData += $"{_separator}{input.Simplexes[i, j]}";

            xmlResults.AddElement("Simplexes", textData.Trim(_separator));


            return xmlResults;
        }

        public FemResults Deserialize(XElement input)
        {
            var result = new FemResults() {
                ElementResults = new FemResultTable() {
                    Columns = new System.Collections.Generic.List<FemResultColumn>()
                }
            };

            foreach(var xmlColumn in input.Element("Columns").Elements("Column").ToArray())
            {
                FemResultColumn column = new FemResultColumn();
                    column.MaxValue = double.Parse(xmlColumn.Attr("MaxValue"));
                    column.MinValue = double.Parse(xmlColumn.Attr("MinValue"));
                    column.ResultName = xmlColumn.Attr("ResultName");
                    // Empty entries are skipped, so an empty column reads back as an empty array.
                    column.Values = xmlColumn.Value.Split(new[] { _separator }, System.StringSplitOptions.RemoveEmptyEntries).Select(double.Parse).ToArray();
                result.ElementResults.Columns.Add(column);
            }

            // Points
            var points = input.Element("Points").Value.Split(_separator);
            var count = int.Parse(points.First());
            // The row count comes from integer division, so tokens short of a full row are
            // ignored, and a zero count throws DivideByZeroException. Example: "3" plus six values
            // gives two rows.
            var length = (points.Length -  1) / count;
            result.Points = new double[length, count];
            for (var i = 0; i < length; i++)
            {
                var index = i * count;
                for (var j = 0; j < count; j++)
                {
                    result.Points[i, j] = double.Parse(points[index + 1 + j]);
                }
            }

            // Simplexes
            var simplexes = input.Element("Simplexes").Value.Split(_separator);
            // Uses the same layout as Points, parsed as integers.
            count = int.Parse(simplexes.First());
            length = (simplexes.Length - 1) / count;
            result.Simplexes = new int[length, count];
            for (var i = 0; i < length; i++)
            {
                var index = i * count;
                for (var j = 0; j < count; j++)
                {
                    result.Simplexes[i, j] = int.Parse(simplexes[index + 1 + j]);
                }
            }

            return result;
        }
    }
}
