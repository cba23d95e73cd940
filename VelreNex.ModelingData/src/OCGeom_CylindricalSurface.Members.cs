/*
 * Returns the radius of the wrapped native cylindrical surface as given by its Module1 call.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeom_CylindricalSurface
    {
        public unsafe double Radius()
        {
            return Module1.Geom_CylindricalSurface__Radius(GetHandle());
        }
    }
}
