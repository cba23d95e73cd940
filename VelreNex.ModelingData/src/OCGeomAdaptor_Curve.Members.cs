/*
 * Constructs a native 3D curve adaptor from an OCGeom_Curve wrapper and makes this wrapper its
 * owner.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeomAdaptor_Curve
    {
        public unsafe OCGeomAdaptor_Curve(OCGeom_Curve theCurve) : base((OCDummy) null)
        {
            GeomAdaptor_Curve* obj = (GeomAdaptor_Curve*) Module1.agch((ulong) sizeof(GeomAdaptor_Curve));
            Module1.GeomAdaptor_Curve__ctor(obj, theCurve.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
