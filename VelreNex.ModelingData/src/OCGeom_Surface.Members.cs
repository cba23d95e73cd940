/*
 * Evaluates the wrapped native surface at (theU, theV) and reports periodicity and runtime type.
 * Value gets a new result block per call and hands it to the returned wrapper. D1 and D2 create
 * nothing and pass handles of point and vector objects the caller supplies. DynamicType fills a
 * temporary 8-byte block, wraps it only if non-zero, then always passes it to agcg and agci.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeom_Surface
    {
        public unsafe OCgp_Pnt Value(double theU, double theV)
        {
            gp_Pnt* result = (gp_Pnt*) Module1.agch((ulong) sizeof(gp_Pnt));
            Module1.Geom_Surface__Value(GetHandle(), result, theU, theV);
            return new OCgp_Pnt(result, true);
        }

        public unsafe void D1(double theU, double theV, OCgp_Pnt theP, OCgp_Vec theD1U, OCgp_Vec theD1V)
        {
            // theP, theD1U and theD1V must be non-null; their handles go to the native call along
            // with theU and theV.
            Module1.Geom_Surface__D1(GetHandle(), theU, theV, theP.GetHandle(), theD1U.GetHandle(), theD1V.GetHandle());
        }

        public unsafe void D2(double theU, double theV, OCgp_Pnt theP, OCgp_Vec theD1U, OCgp_Vec theD1V, OCgp_Vec theD2U, OCgp_Vec theD2V, OCgp_Vec theD2UV)
        {
            // Needs six non-null caller objects, passed in the order point, two first-order
            // vectors, then three second-order vectors.
            Module1.Geom_Surface__D2(GetHandle(), theU, theV, theP.GetHandle(), theD1U.GetHandle(), theD1V.GetHandle(), theD2U.GetHandle(), theD2V.GetHandle(), theD2UV.GetHandle());
        }

        public unsafe bool IsUPeriodic()
        {
            return Module1.Geom_Surface__IsUPeriodic(GetHandle());
        }

        public unsafe bool IsVPeriodic()
        {
            return Module1.Geom_Surface__IsVPeriodic(GetHandle());
        }

        public unsafe OCStandard_Type DynamicType()
        {
            Handle_Standard_Type* result = (Handle_Standard_Type*) Module1.agch(8ul);
            Module1.Geom_Surface__DynamicType(GetHandle(), result);
            // All-zero bytes give null rather than a wrapper.
            OCStandard_Type ret = *(long*) result != 0 ? new OCStandard_Type(result) : null;
            // Always runs, so the temporary block is gone when this returns.
            Module1.agcg((Handle_Standard_Transient*) result);
            Module1.agci(result);
            return ret;
        }
    }
}
