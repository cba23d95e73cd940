/*
 * Builds and queries a native GeomLProp_SLProps object for one (theU, theV) point of a surface.
 * The constructor gets a block sized to that struct, runs the native constructor in it and marks
 * this wrapper as its owner. Each query then passes GetHandle() to a matching Module1 function.
 * Normal and Value get a fresh result block on every call and hand it to a new wrapper, while
 * TangentU and TangentV pass on an OCgp_Dir the caller supplies instead of creating one.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeomLProp_SLProps
    {
        /// <summary>
        /// theS must be non-null because its GetHandle() is read after the block is obtained. theU,
        /// theV, theN and theResolution go to the native constructor unchanged.
        /// </summary>
        public unsafe OCGeomLProp_SLProps(OCGeom_Surface theS, double theU, double theV, int theN, double theResolution)
        {
            GeomLProp_SLProps* obj = (GeomLProp_SLProps*) Module1.agch((ulong) sizeof(GeomLProp_SLProps));
            Module1.GeomLProp_SLProps__ctor(obj, theS.GetHandle(), theU, theV, theN, theResolution);
            NativeHandle = obj;
            // With the owner flag set, __OCCleanUp__ later passes this block to Module1.agci.
            _isOwner = true;
        }

        public unsafe bool IsTangentUDefined()
        {
            return Module1.GeomLProp_SLProps__IsTangentUDefined(GetHandle());
        }

        public unsafe bool IsTangentVDefined()
        {
            return Module1.GeomLProp_SLProps__IsTangentVDefined(GetHandle());
        }

        public unsafe OCgp_Dir Normal()
        {
            // Each call gets its own block, and nothing in this class releases it, so the returned
            // OCgp_Dir is the only holder of the result.
            gp_Dir* result = (gp_Dir*) Module1.agch((ulong) sizeof(gp_Dir));
            Module1.GeomLProp_SLProps__Normal(GetHandle(), result);
            return new OCgp_Dir(result, true);
        }

        public unsafe void TangentU(OCgp_Dir theD)
        {
            // Nothing is created here: theD must be non-null and stays owned by the caller.
            Module1.GeomLProp_SLProps__TangentU(GetHandle(), theD.GetHandle());
        }

        public unsafe void TangentV(OCgp_Dir theD)
        {
            Module1.GeomLProp_SLProps__TangentV(GetHandle(), theD.GetHandle());
        }

        public unsafe OCgp_Pnt Value()
        {
            gp_Pnt* result = (gp_Pnt*) Module1.agch((ulong) sizeof(gp_Pnt));
            Module1.GeomLProp_SLProps__Value(GetHandle(), result);
            return new OCgp_Pnt(result, true);
        }
    }
}
