/*
 * Checks that a G3Support read from XML turns its comma-separated list into one value per
 * direction.
 */
using System.Xml.Linq;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Xunit;

namespace SolviVia.Tests.Telmeza
{
    public class G3FeatureXmlTests
    {
        [Fact]
        public void ASupportLeavesItsFreeDirectionsUnboundAndFixesTheOthers()
        {
            var support = new G3Support(new G3Domain(1, 2));

            support.ReadXml(XElement.Parse("<Feature Type='G3Support'>Fixed,Free,0.5</Feature>"));

            // "Fixed" reads as 0, "Free" as positive infinity, and a number as itself.
            Assert.Equal(new[] { 0, double.PositiveInfinity, 0.5 }, support.Value[0]);
        }
    }
}
