using System.Windows;

namespace Synevan.Shapes
{
    public abstract partial class SynevanShape
    {
        /// <summary>
        /// The distance from point to the shape, and the shape's point nearest to it (see
        /// ProjectPoint)
        /// </summary>
        public double DistanceToPoint(Point point, out Point nearest)
        {
            var p = ProjectPoint(point, false);
            nearest = new Point(p[0], p[1]);
            return (point - nearest).Length;
        }
    }
}
