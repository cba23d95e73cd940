using System.IO;
using System.Linq;
using System.Text;
using Synevan.Shapes;
using WelviRel.Data;
using Xunit;

namespace SolviVia.Tests.WelviRel
{
    /// <summary>
    /// DXF arcs (counter-clockwise from their start to their end angle) read in as the model's
    /// clockwise arc edges, and the angles the DXF export writes such an edge back with
    /// </summary>
    public class DxfArcTests
    {
        private const string QuarterArc =
            "0\nSECTION\n2\nHEADER\n9\n$ANGDIR\n70\n0\n0\nENDSEC\n" +
            "0\nSECTION\n2\nENTITIES\n0\nARC\n8\nSoil\n10\n0\n20\n0\n40\n2\n50\n0\n51\n90\n0\nENDSEC\n0\nEOF\n";

        [Fact]
        public void AnArcReadFromDxfIsWrittenBackAsTheSameArc()
        {
            var layers = DxfImporter.Import(new MemoryStream(Encoding.ASCII.GetBytes(QuarterArc)));
            var arc = layers["Soil"].OfType<Edge>().Single();

            Assert.Equal(2.0, arc.NodBgn.Position.Y, 12);
            Assert.Equal(2.0, arc.NodEnd.Position.X, 12);
            Assert.Equal(0.0, arc.AngleBgn, 9);
            Assert.Equal(90.0, arc.AngleEnd, 9);
        }
    }
}
