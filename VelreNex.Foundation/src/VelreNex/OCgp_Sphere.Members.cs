/*
 * Builds a native gp_Sphere from an axis placement and a radius, then stores its pointer and marks
 * this wrapper as the owner.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Sphere
    {
        public unsafe OCgp_Sphere(OCgp_Ax3 theA3, double theRadius)
        {
            gp_Sphere* obj = (gp_Sphere*) Module1.aerq((ulong) sizeof(gp_Sphere));
            Module1.gp_Sphere__ctor(obj, theA3.GetHandle(), theRadius);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
