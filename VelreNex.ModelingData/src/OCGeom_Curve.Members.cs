/*
 * Evaluates the wrapped native curve at a parameter and reports its periodicity and runtime type.
 * Value and DN each get a fresh result block for the native call to fill and return it inside a
 * new wrapper. DynamicType uses a temporary 8-byte block that it always passes to agcg and agci
 * before returning.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeom_Curve
    {
        public unsafe OCgp_Pnt Value(double theU)
        {
            gp_Pnt* result = (gp_Pnt*) Module1.agch((ulong) sizeof(gp_Pnt));
            Module1.Geom_Curve__Value(GetHandle(), result, theU);
            return new OCgp_Pnt(result, true);
        }

        public unsafe OCgp_Vec DN(double theU, int theN)
        {
            gp_Vec* result = (gp_Vec*) Module1.agch((ulong) sizeof(gp_Vec));
            // theU and theN go to the native call unchanged; a new block is allocated on every
            // call.
            Module1.Geom_Curve__DN(GetHandle(), result, theU, theN);
            return new OCgp_Vec(result, true);
        }

        public unsafe bool IsPeriodic()
        {
            return Module1.Geom_Curve__IsPeriodic(GetHandle());
        }

        public unsafe OCStandard_Type DynamicType()
        {
            Handle_Standard_Type* result = (Handle_Standard_Type*) Module1.agch(8ul);
            Module1.Geom_Curve__DynamicType(GetHandle(), result);
            // A zero in the 8 filled bytes gives null instead of a wrapper.
            OCStandard_Type ret = *(long*) result != 0 ? new OCStandard_Type(result) : null;
            // Runs whether or not a wrapper was made, so the temporary block never outlives this
            // call.
            Module1.agcg((Handle_Standard_Transient*) result);
            Module1.agci(result);
            return ret;
        }
    }
}
