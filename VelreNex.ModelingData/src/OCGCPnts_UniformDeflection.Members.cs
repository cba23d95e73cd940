/*
 * Wraps a native uniform deflection sampler whose inputs all go in at construction: a 3D curve
 * adaptor, a deflection, the control flag and, in the second constructor, a parameter range
 * theU1..theU2. IsDone, NbPoints and Value then read what that native object computed.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGCPnts_UniformDeflection
    {
        public unsafe OCGCPnts_UniformDeflection(OCAdaptor3d_Curve theC, double theDeflection, bool theWithControl)
        {
            GCPnts_UniformDeflection* obj = (GCPnts_UniformDeflection*) Module1.agch((ulong) sizeof(GCPnts_UniformDeflection));
            // theC.GetHandle() runs before the native call, so a null theC throws
            // NullReferenceException here.
            Module1.GCPnts_UniformDeflection__ctor(obj, theC.GetHandle(), theDeflection, theWithControl);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCGCPnts_UniformDeflection(OCAdaptor3d_Curve theC, double theDeflection, double theU1, double theU2, bool theWithControl)
        {
            GCPnts_UniformDeflection* obj = (GCPnts_UniformDeflection*) Module1.agch((ulong) sizeof(GCPnts_UniformDeflection));
            // theU1 and theU2 reach native code unchanged; this wrapper checks neither their order
            // nor their range.
            Module1.GCPnts_UniformDeflection__ctor(obj, theC.GetHandle(), theDeflection, theU1, theU2, theWithControl);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool IsDone()
        {
            return Module1.GCPnts_UniformDeflection__IsDone(GetHandle());
        }

        public unsafe int NbPoints()
        {
            return Module1.GCPnts_UniformDeflection__NbPoints(GetHandle());
        }

        public unsafe OCgp_Pnt Value(int theIndex)
        {
            gp_Pnt* result = (gp_Pnt*) Module1.agch((ulong) sizeof(gp_Pnt));
            Module1.GCPnts_UniformDeflection__Value(GetHandle(), result, theIndex);
            return new OCgp_Pnt(result, true);
        }
    }
}
