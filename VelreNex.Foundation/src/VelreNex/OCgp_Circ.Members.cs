/*
 * Wraps a native circle placed by an OCgp_Ax2 system with a given radius, and returns that
 * placement as a new owned system.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Circ
    {
        public unsafe OCgp_Circ(OCgp_Ax2 theA2, double theRadius)
        {
            gp_Circ* obj = (gp_Circ*) Module1.aerq((ulong) sizeof(gp_Circ));
            Module1.gp_Circ__ctor(obj, theA2.GetHandle(), theRadius);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Ax2 Position()
        {
            gp_Ax2* result = (gp_Ax2*) Module1.aerq((ulong) sizeof(gp_Ax2));
            // The returned system sits in a buffer separate from the circle.
            Module1.gp_Circ__Position(GetHandle(), result);
            return new OCgp_Ax2(result, true);
        }
    }
}
