/*
 * Creates and owns a native reshape object in an 8-byte handle slot, and applies it to a shape
 * with an OCTopAbs_ShapeEnum limit.
 */
namespace VelreNex
{
    partial class OCShapeBuild_ReShape
    {
        public unsafe OCShapeBuild_ReShape() : base((OCDummy) null)
        {
            Handle_ShapeBuild_ReShape* obj = (Handle_ShapeBuild_ReShape*) Module1.bzye(8ul);
            Module1.ShapeBuild_ReShape__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopoDS_Shape Apply(OCTopoDS_Shape shape, OCTopAbs_ShapeEnum until)
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Shape));
            // until reaches native code as its integer value; the result is a new owned
            // OCTopoDS_Shape, separate on each call.
            Module1.ShapeBuild_ReShape__Apply(NativeHandle, shape.GetHandle(), (int) until, result);
            return new OCTopoDS_Shape(result, true);
        }
    }
}
