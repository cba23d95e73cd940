/*
 * Builds a native Extrema_ExtPS from a point, a surface adaptor, U and V parameter ranges and
 * per-direction tolerances, then forwards each query to Module1 through GetHandle().
 */
using System.IO;
namespace VelreNex
{
    public partial class OCExtrema_ExtPS
    {
        public unsafe OCExtrema_ExtPS(OCgp_Pnt theP, OCAdaptor3d_Surface theS, double theUinf, double theUsup, double theVinf, double theVsup, double theTolU, double theTolV)
        {
            // The native constructor fills a sizeof(Extrema_ExtPS) block taken from Module1.agch,
            // and setting _isOwner marks it for Module1.agci at cleanup.
            Extrema_ExtPS* obj = (Extrema_ExtPS*) Module1.agch((ulong) sizeof(Extrema_ExtPS));
            Module1.Extrema_ExtPS__ctor(obj, theP.GetHandle(), theS.GetHandle(), theUinf, theUsup, theVinf, theVsup, theTolU, theTolV);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool IsDone()
        {
            return Module1.Extrema_ExtPS__IsDone(GetHandle());
        }

        public unsafe int NbExt()
        {
            return Module1.Extrema_ExtPS__NbExt(GetHandle());
        }

        public unsafe double SquareDistance(int theN)
        {
            return Module1.Extrema_ExtPS__SquareDistance(GetHandle(), theN);
        }
    }
}
