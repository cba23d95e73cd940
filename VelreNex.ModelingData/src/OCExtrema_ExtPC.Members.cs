/*
 * Builds a native Extrema_ExtPC from a point, a curve adaptor, a parameter range and a tolerance,
 * then forwards each query to Module1 with GetHandle().
 */
using System.IO;
namespace VelreNex
{
    public partial class OCExtrema_ExtPC
    {
        public unsafe OCExtrema_ExtPC(OCgp_Pnt theP, OCAdaptor3d_Curve theC, double theUinf, double theUsup, double theTolF)
        {
            // A block of sizeof(Extrema_ExtPC) bytes comes from Module1.agch, and the native
            // constructor fills it in place.
            Extrema_ExtPC* obj = (Extrema_ExtPC*) Module1.agch((ulong) sizeof(Extrema_ExtPC));
            Module1.Extrema_ExtPC__ctor(obj, theP.GetHandle(), theC.GetHandle(), theUinf, theUsup, theTolF);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool IsDone()
        {
            return Module1.Extrema_ExtPC__IsDone(GetHandle());
        }

        public unsafe int NbExt()
        {
            return Module1.Extrema_ExtPC__NbExt(GetHandle());
        }

        public unsafe double SquareDistance(int theN)
        {
            return Module1.Extrema_ExtPC__SquareDistance(GetHandle(), theN);
        }
    }
}
