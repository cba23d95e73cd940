using BELTETRA.Utils;
using VelreNex;
using Xunit;

namespace SolviVia.Tests.BELTETRAUtils
{
    public class WindingCoordinatesTests
    {
        [Fact]
        public void WireWithoutEdgesHasOnlyTheStartCoordinate()
        {
            // the wire explorer of the native stand-in finds no edge
            Assert.Equal(new[] { 0.0 }, WindingCoordinates.GetWindingLengthsOfWire(new OCTopoDS_Wire()));
        }
    }
}
