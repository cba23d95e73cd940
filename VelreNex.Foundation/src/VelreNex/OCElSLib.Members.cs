/*
 * Gets the point at parameters theU, theV on the plane thePl as a new OCgp_Pnt over a fresh native
 * buffer.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCElSLib
    {
        public static unsafe OCgp_Pnt Value(double theU, double theV, OCgp_Pln thePl)
        {
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            Module1.ElSLib__Value(result, theU, theV, thePl.GetHandle());
            return new OCgp_Pnt(result, true);
        }
    }
}
