/*
 * Returns the radius of the wrapped native sphere from its Module1 call.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeom_SphericalSurface
    {
        public unsafe double Radius()
        {
            return Module1.Geom_SphericalSurface__Radius(GetHandle());
        }
    }
}
