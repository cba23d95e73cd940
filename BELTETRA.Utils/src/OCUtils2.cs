/*
 * Plane tests for lines: a line lies on a plane when it is parallel to it and passes through it.
 */
using VelreNex;

namespace BELTETRA.Utils
{
    public partial class OCUtils
    {
        
        public static bool IsOnPlane(OCGeom_Line l, OCgp_Pln plane)
        {
            if(!IsParallelToPlane(l,plane)) { return false; }
            // Once the direction is parallel, one point suffices.
            return IsZero(plane.Distance(l.Value(0))); 
        }

        public static bool IsParallelToPlane(OCGeom_Line l, OCgp_Pln plane)
        {
            return plane.Axis().Direction().IsNormal(l.Lin().Direction(), ANG_TOLERANCE);
        }
    }
}
