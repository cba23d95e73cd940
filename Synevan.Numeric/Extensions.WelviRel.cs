using System.Windows;

namespace Synevan.Numeric
{
    public static partial class Extensions
    {
        /// <summary>
        /// The distance between two points
        /// </summary>
        public static double DistanceToPoint(this Point point, Point other)
        {
            return (other - point).Length;
        }
    }
}
