/*
 * Project fills a gp_Pnt2d-sized block with the native projection of theP onto thePl and returns
 * that block in an owning wrapper.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCProjLib
    {
        public static unsafe OCgp_Pnt2d Project(OCgp_Pln thePl, OCgp_Pnt theP)
        {
            gp_Pnt2d* result = (gp_Pnt2d*) Module1.agch((ulong) sizeof(gp_Pnt2d));
            Module1.ProjLib__Project(result, thePl.GetHandle(), theP.GetHandle());
            return new OCgp_Pnt2d(result, true);
        }
    }
}
