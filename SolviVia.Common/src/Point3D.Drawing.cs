/*
 * Adds Clone, which returns a new point with the same three coordinates.
 */
namespace SolviVia.Common
{
    public partial class Point3D
    {
        public Point3D Clone() => new Point3D(X, Y, Z);
    }
}
