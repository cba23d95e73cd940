/*
 * Builds a native arc through three points and returns it as a curve wrapper, or null when the
 * native handle comes back zero.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGC_MakeArcOfCircle
    {
        public unsafe OCGC_MakeArcOfCircle(OCgp_Pnt theP1, OCgp_Pnt theP2, OCgp_Pnt theP3)
        {
            GC_MakeArcOfCircle* obj = (GC_MakeArcOfCircle*) Module1.agch((ulong) sizeof(GC_MakeArcOfCircle));
            Module1.GC_MakeArcOfCircle__ctor(obj, theP1.GetHandle(), theP2.GetHandle(), theP3.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCGeom_Curve Value()
        {
            Handle_Geom_Curve* result = (Handle_Geom_Curve*) Module1.agch(8ul);
            Module1.GC_MakeArcOfCircle__Value(GetHandle(), result);
            OCGeom_Curve ret = *(long*) result != 0 ? new OCGeom_Curve(result) : null;
            // The temporary 8-byte slot goes to agcg and then agci before returning, on both the
            // null and the non-null path.
            Module1.agcg((Handle_Standard_Transient*) result);
            Module1.agci(result);
            return ret;
        }
    }
}
