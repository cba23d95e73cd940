/*
 * Tests GridDescription's property rules: size setters clamp to the class's minimum and maximum, a
 * change too small to count raises no PropertyChanged, and ResetGrid restores the step defaults
 * while leaving the origin as set.
 */
using System.Collections.Generic;
using BELTETRA.Utils;
using Xunit;

namespace SolviVia.Tests.BELTETRAUtils
{
    public class GridDescriptionTests
    {
        [Fact]
        public void SizeIsClampedAndChangesWithinToleranceRaiseNothing()
        {
            var grid = new GridDescription();
            var changed = new List<string>();
            grid.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            grid.XSize = 0.5;
            grid.YSize = 2e6;
            // 0.0005 away from the default 0 falls within tolerance, so Offset stays 0 and raises
            // no event.
            grid.Offset = 0.0005;

            Assert.Equal(GridDescription.cMinimumGridSize, grid.XSize);
            Assert.Equal(GridDescription.cMaximumGridSize, grid.YSize);
            Assert.Equal(0.0, grid.Offset);
            // Only the two clamped sizes are reported, in the order they were set.
            Assert.Equal(new[] { "XSize", "YSize" }, changed);
        }

        [Fact]
        public void ResetGridRestoresGeometryButKeepsOrigin()
        {
            var grid = new GridDescription();
            grid.XStep = 10;
            grid.OriginX = 5;

            grid.ResetGrid();

            Assert.Equal(GridDescription.cDefaultGridStep, grid.XStep);
            Assert.Equal(5, grid.OriginX);
        }
    }
}
