/*
 * Wraps a native infinite line through a point along a direction. It answers angle and
 * point-distance queries and copies its location and direction out into new owned wrappers.
 * Transformed returns a moved line in its own buffer.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Lin
    {
        public unsafe OCgp_Lin(OCgp_Pnt theP, OCgp_Dir theV)
        {
            gp_Lin* obj = (gp_Lin*) Module1.aerq((ulong) sizeof(gp_Lin));
            Module1.gp_Lin__ctor(obj, theP.GetHandle(), theV.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double Angle(OCgp_Lin theOther)
        {
            return Module1.gp_Lin__Angle(GetHandle(), theOther.GetHandle());
        }

        public unsafe double Distance(OCgp_Pnt theP)
        {
            // The distance is perpendicular: for the line through (0, 0, 0) along (1, 0, 0), the
            // point (5, 3, 4) is 5 away.
            return Module1.gp_Lin__Distance(GetHandle(), theP.GetHandle());
        }

        public unsafe OCgp_Pnt Location()
        {
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            Module1.gp_Lin__Location(GetHandle(), result);
            return new OCgp_Pnt(result, true);
        }

        public unsafe OCgp_Lin Transformed(OCgp_Trsf theT)
        {
            gp_Lin* result = (gp_Lin*) Module1.aerq((ulong) sizeof(gp_Lin));
            Module1.gp_Lin__Transformed(GetHandle(), result, theT.GetHandle());
            return new OCgp_Lin(result, true);
        }

        public unsafe OCgp_Dir Direction()
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp_Lin__Direction(GetHandle(), result);
            return new OCgp_Dir(result, true);
        }
    }
}
