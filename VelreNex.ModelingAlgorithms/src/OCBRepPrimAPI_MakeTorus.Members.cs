/*
 * Adds a constructor that builds a native BRepPrimAPI_MakeTorus from R1, R2 and angle, passed
 * unchanged, and sets _isOwner.
 */
namespace VelreNex
{
    partial class OCBRepPrimAPI_MakeTorus
    {
        public unsafe OCBRepPrimAPI_MakeTorus(double R1, double R2, double angle) : base((OCDummy) null)
        {
            BRepPrimAPI_MakeTorus* obj = (BRepPrimAPI_MakeTorus*) Module1.bzye((ulong) sizeof(BRepPrimAPI_MakeTorus));
            Module1.BRepPrimAPI_MakeTorus__ctor(obj, R1, R2, angle);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
