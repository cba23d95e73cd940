/*
 * Adds Coord, which returns the point's coordinates as a new owned OCgp_XYZ.
 */
namespace VelreNex
{
    public partial class OCgp_Pnt
    {
        public unsafe OCgp_XYZ Coord()
        {
            gp_XYZ* result = (gp_XYZ*) Module1.aerq((ulong) sizeof(gp_XYZ));
            Module1.gp_Pnt__Coord(GetHandle(), result);
            return new OCgp_XYZ(result, true);
        }
    }
}
