/*
 * Builds a native line through two points and returns it as an OCGeom_Line wrapper, or null when
 * the native handle is zero.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGC_MakeLine
    {
        public unsafe OCGC_MakeLine(OCgp_Pnt theP1, OCgp_Pnt theP2)
        {
            GC_MakeLine* obj = (GC_MakeLine*) Module1.agch((ulong) sizeof(GC_MakeLine));
            Module1.GC_MakeLine__ctor(obj, theP1.GetHandle(), theP2.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCGeom_Line Value()
        {
            Handle_Geom_Line* result = (Handle_Geom_Line*) Module1.agch(8ul);
            Module1.GC_MakeLine__Value(GetHandle(), result);
            OCGeom_Line ret = *(long*) result != 0 ? new OCGeom_Line(result) : null;
            Module1.agcg((Handle_Standard_Transient*) result);
            // The 8-byte result slot is released here after agcg, whether or not a wrapper was
            // made.
            Module1.agci(result);
            return ret;
        }
    }
}
