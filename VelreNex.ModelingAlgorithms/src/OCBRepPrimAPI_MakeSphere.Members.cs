/*
 * Adds a constructor that builds a native BRepPrimAPI_MakeSphere from Center and radius R and sets
 * _isOwner.
 */
namespace VelreNex
{
    partial class OCBRepPrimAPI_MakeSphere
    {
        public unsafe OCBRepPrimAPI_MakeSphere(OCgp_Pnt Center, double R) : base((OCDummy) null)
        {
            BRepPrimAPI_MakeSphere* obj = (BRepPrimAPI_MakeSphere*) Module1.bzye((ulong) sizeof(BRepPrimAPI_MakeSphere));
            Module1.BRepPrimAPI_MakeSphere__ctor(obj, Center.GetHandle(), R);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
