/*
 * Checks GetToolPostion for each bend location with BendDistance 100 and a LeadIn of 5: From_Start
 * gives 100 − 5 = 95, Center 100, and From_End 100 + 5 = 105.
 */
using SOLSAREL.Models;
using Xunit;

namespace SOLSAREL.Models.Tests
{
    public class FETubeBendPartTests
    {
        [Theory]
        [InlineData(BendLocation.From_Start, 95)]
        [InlineData(BendLocation.Center, 100)]
        [InlineData(BendLocation.From_End, 105)]
        public void Tool_position_allows_for_the_lead_in_by_bend_location(BendLocation location, double expected)
        {
            var bend = new FETubeBendPart { BendTool = new BendTool { LeadIn = 5 } };
            bend.BendParameters.BendDistance = 100;
            bend.BendParameters.BendLocation = location;

            Assert.Equal(expected, bend.GetToolPostion());
        }
    }
}
