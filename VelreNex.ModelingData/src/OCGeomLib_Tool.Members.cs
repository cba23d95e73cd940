/*
 * Offers two static lookups that pass a curve or surface, a point and theMaxDist to the native
 * GeomLib_Tool functions. The bool comes back as the return value and the parameter values come
 * back through the ref arguments. No instance or allocation is involved.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeomLib_Tool
    {
        public static unsafe bool Parameter(OCGeom_Curve theCurve, OCgp_Pnt thePoint, double theMaxDist, ref double theU)
        {
            return Module1.GeomLib_Tool__Parameter(theCurve.GetHandle(), thePoint.GetHandle(), theMaxDist, ref theU);
        }

        public static unsafe bool Parameters(OCGeom_Surface theSurface, OCgp_Pnt thePoint, double theMaxDist, ref double theU, ref double theV)
        {
            return Module1.GeomLib_Tool__Parameters(theSurface.GetHandle(), thePoint.GetHandle(), theMaxDist, ref theU, ref theV);
        }
    }
}
