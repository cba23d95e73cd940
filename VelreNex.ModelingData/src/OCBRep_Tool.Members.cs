/*
 * Static queries on topological shapes through the native BRep_Tool functions. The queries that
 * yield a geometry handle share one sequence: take an 8-byte slot from Module1.agch, let the
 * native call write the handle into it, wrap a non-zero handle or return null for zero, then pass
 * the slot to Module1.agcg and Module1.agci. Parameter ranges come back through the ref doubles,
 * and Pnt returns a point in a buffer sized for gp_Pnt.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCBRep_Tool
    {
        public static unsafe OCGeom_Curve Curve(OCTopoDS_Edge theE, ref double theFirst, ref double theLast)
        {
            Handle_Geom_Curve* result = (Handle_Geom_Curve*) Module1.agch(8ul);
            Module1.BRep_Tool__Curve(result, theE.GetHandle(), ref theFirst, ref theLast);
            // A zero handle yields null instead of a wrapper, so callers of Curve must check the
            // result.
            OCGeom_Curve ret = *(long*) result != 0 ? new OCGeom_Curve(result) : null;
            // The wrapper is built before the slot goes to agcg and agci.
            Module1.agcg((Handle_Standard_Transient*) result);
            Module1.agci(result);
            return ret;
        }

        public static unsafe OCGeom2d_Curve CurveOnSurface(OCTopoDS_Edge theE, OCTopoDS_Face theF, ref double theFirst, ref double theLast)
        {
            Handle_Geom2d_Curve* result = (Handle_Geom2d_Curve*) Module1.agch(8ul);
            Module1.BRep_Tool__CurveOnSurface(result, theE.GetHandle(), theF.GetHandle(), ref theFirst, ref theLast);
            OCGeom2d_Curve ret = *(long*) result != 0 ? new OCGeom2d_Curve(result) : null;
            Module1.agcg((Handle_Standard_Transient*) result);
            Module1.agci(result);
            return ret;
        }

        public static unsafe OCgp_Pnt Pnt(OCTopoDS_Vertex theV)
        {
            // The point wrapper gets the buffer with the owner flag set; unlike the handle
            // queries, Pnt always returns an object.
            gp_Pnt* result = (gp_Pnt*) Module1.agch((ulong) sizeof(gp_Pnt));
            Module1.BRep_Tool__Pnt(result, theV.GetHandle());
            return new OCgp_Pnt(result, true);
        }

        public static unsafe void Range(OCTopoDS_Edge theE, ref double theFirst, ref double theLast)
        {
            Module1.BRep_Tool__Range(theE.GetHandle(), ref theFirst, ref theLast);
        }

        public static unsafe OCGeom_Surface Surface(OCTopoDS_Face theF)
        {
            Handle_Geom_Surface* result = (Handle_Geom_Surface*) Module1.agch(8ul);
            Module1.BRep_Tool__Surface(result, theF.GetHandle());
            OCGeom_Surface ret = *(long*) result != 0 ? new OCGeom_Surface(result) : null;
            Module1.agcg((Handle_Standard_Transient*) result);
            Module1.agci(result);
            return ret;
        }

        public static unsafe OCGeom_Surface Surface(OCTopoDS_Face theF, OCTopLoc_Location theL)
        {
            Handle_Geom_Surface* result = (Handle_Geom_Surface*) Module1.agch(8ul);
            Module1.BRep_Tool__Surface(result, theF.GetHandle(), theL.GetHandle());
            OCGeom_Surface ret = *(long*) result != 0 ? new OCGeom_Surface(result) : null;
            Module1.agcg((Handle_Standard_Transient*) result);
            Module1.agci(result);
            return ret;
        }

        public static unsafe OCPoly_Triangulation Triangulation(OCTopoDS_Face theF, OCTopLoc_Location theL)
        {
            Handle_Poly_Triangulation* result = (Handle_Poly_Triangulation*) Module1.agch(8ul);
            Module1.BRep_Tool__Triangulation(result, theF.GetHandle(), theL.GetHandle());
            // Same zero check as the other handle queries, so a face with a zero handle gives
            // null.
            OCPoly_Triangulation ret = *(long*) result != 0 ? new OCPoly_Triangulation(result) : null;
            Module1.agcg((Handle_Standard_Transient*) result);
            Module1.agci(result);
            return ret;
        }
    }
}
