using BELTETRA.Utils;
using Xunit;

namespace SolviVia.Tests.BELTETRAUtils
{
    public class SegmentationParamsTests
    {
        [Fact]
        public void StraightCurvesTakeTheLineDefaultsAndCurvedOnesTheGeneralOnes()
        {
            var p = new SegmentationParams();

            Assert.Equal(4, p.ParamsForStraightCurves.MaxNrOfSegments);
            Assert.Equal(200, p.ParamsForCurvedCurves.MaxNrOfSegments);
            Assert.Equal(0.2, p.ParamsForCurvedCurves.SegmentLength);
            // the constructor lowered the shared default, which new curve settings now start from
            Assert.Equal(0.2, new CurveSegmentationParams().SegmentLength);
        }
    }
}
