using System;

namespace Synevan.Numeric
{
    /// <summary>
    /// Angles between degrees and radians.
    /// </summary>
    public static partial class Extensions
    {
        public static double ToRadians(this double degrees) => degrees * Math.PI / 180.0;

        public static double ToDegrees(this double radians) => radians * 180.0 / Math.PI;
    }
}
