/*
 * Wraps a native quasi-uniform deflection sampler. The default constructor builds it without
 * input, and Initialize supplies a 3D curve adaptor and a deflection. IsDone, NbPoints and Value
 * then read the outcome from that same native object.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGCPnts_QuasiUniformDeflection
    {
        public unsafe OCGCPnts_QuasiUniformDeflection()
        {
            // The block is sized to the native type and constructed in place, so this wrapper owns
            // it and cleanup frees it.
            GCPnts_QuasiUniformDeflection* obj = (GCPnts_QuasiUniformDeflection*) Module1.agch((ulong) sizeof(GCPnts_QuasiUniformDeflection));
            Module1.GCPnts_QuasiUniformDeflection__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void Initialize(OCAdaptor3d_Curve theC, double theDeflection)
        {
            Module1.GCPnts_QuasiUniformDeflection__Initialize(GetHandle(), theC.GetHandle(), theDeflection);
        }

        public unsafe bool IsDone()
        {
            return Module1.GCPnts_QuasiUniformDeflection__IsDone(GetHandle());
        }

        public unsafe int NbPoints()
        {
            return Module1.GCPnts_QuasiUniformDeflection__NbPoints(GetHandle());
        }

        public unsafe OCgp_Pnt Value(int theIndex)
        {
            // Every call allocates a fresh point block, and true makes the returned OCgp_Pnt its
            // owner.
            gp_Pnt* result = (gp_Pnt*) Module1.agch((ulong) sizeof(gp_Pnt));
            Module1.GCPnts_QuasiUniformDeflection__Value(GetHandle(), result, theIndex);
            return new OCgp_Pnt(result, true);
        }
    }
}
