/*
 * Builds a native GProp_PEquation from an array of points and a tolerance, then reports IsPlanar
 * and Plane from that object.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGProp_PEquation
    {
        public unsafe OCGProp_PEquation(OCTColgp_Array1OfPnt thePnts, double theTol)
        {
            GProp_PEquation* obj = (GProp_PEquation*) Module1.agch((ulong) sizeof(GProp_PEquation));
            // A null thePnts throws NullReferenceException at GetHandle before the native
            // constructor runs; theTol passes through unchanged.
            Module1.GProp_PEquation__ctor(obj, thePnts.GetHandle(), theTol);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool IsPlanar()
        {
            return Module1.GProp_PEquation__IsPlanar(GetHandle());
        }

        public unsafe OCgp_Pln Plane()
        {
            gp_Pln* result = (gp_Pln*) Module1.agch((ulong) sizeof(gp_Pln));
            Module1.GProp_PEquation__Plane(GetHandle(), result);
            return new OCgp_Pln(result, true);
        }
    }
}
