/*
 * Builds native local properties for a curve at theU, using theN and theResolution. It then
 * reports IsTangentDefined and writes Tangent into a direction the caller supplies.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeomLProp_CLProps
    {
        public unsafe OCGeomLProp_CLProps(OCGeom_Curve theC, double theU, int theN, double theResolution)
        {
            GeomLProp_CLProps* obj = (GeomLProp_CLProps*) Module1.agch((ulong) sizeof(GeomLProp_CLProps));
            Module1.GeomLProp_CLProps__ctor(obj, theC.GetHandle(), theU, theN, theResolution);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool IsTangentDefined()
        {
            return Module1.GeomLProp_CLProps__IsTangentDefined(GetHandle());
        }

        public unsafe void Tangent(OCgp_Dir theD)
        {
            // Nothing is returned; the result lands in theD's native block, so theD must already
            // wrap one.
            Module1.GeomLProp_CLProps__Tangent(GetHandle(), theD.GetHandle());
        }
    }
}
