/*
 * Creates a native 2D curve adaptor from a Geom2d curve wrapper and makes this wrapper its owner.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeom2dAdaptor_Curve
    {
        public unsafe OCGeom2dAdaptor_Curve(OCGeom2d_Curve theCurve) : base((OCDummy) null)
        {
            Geom2dAdaptor_Curve* obj = (Geom2dAdaptor_Curve*) Module1.agch((ulong) sizeof(Geom2dAdaptor_Curve));
            // What is passed is the curve's Handle_Geom2d_Curve block, not the curve object.
            Module1.Geom2dAdaptor_Curve__ctor(obj, theCurve.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
