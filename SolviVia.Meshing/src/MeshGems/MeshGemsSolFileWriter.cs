/*
 * Writes a per-vertex solution file in the text layout the MeshGems tools read: a fixed header,
 * the entry count, a type line, one value per line, then End.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SolviVia.Meshing.MeshGems
{
    public class MeshGemsSolFileWriter
    {
        public enum SolType
        {
            Isotropic = 0,
            AnIsotropic = 1
        }

        public static void WriteSolFile(string fileName, IList<double> values, SolType type)
        {
            TextWriter writer = new StreamWriter(fileName);
            writer.WriteLine("MeshVersionFormatted 1");
            writer.WriteLine();
            writer.WriteLine("Dimension 3");
            writer.WriteLine();
            writer.WriteLine("SolAtVertices");
            writer.WriteLine(values.Count.ToString());
            // The line reads "1 1" for Isotropic and "1 3" for AnIsotropic; the count above is
            // always values.Count.
            writer.WriteLine(string.Format("{0} {1}", 1, type == SolType.Isotropic ? 1 : 3));
            writer.WriteLine("");
            foreach (var value in values)
            {
                // Invariant culture keeps the decimal point, so 0.25 stays 0.25 even under a comma
                // locale.
                writer.WriteLine(value.ToString(CultureInfo.InvariantCulture));
            }
            writer.WriteLine();
            writer.WriteLine("End");
            writer.Close();
        }
    }
}
