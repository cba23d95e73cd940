/*
 * Builds an interactive object from a topological shape and forwards set, get and color calls on
 * it. Shape returns a new wrapper that owns a fresh native shape.
 */
using System;
namespace VelreNex
{
    public partial class OCAIS_Shape
    {
        public unsafe OCAIS_Shape(OCTopoDS_Shape shap) : base((OCDummy) null)
        {
            // The native constructor fills this 8-byte handle block, and the wrapper owns it.
            Handle_AIS_Shape* handle = (Handle_AIS_Shape*) Module1.wpu(8ul);
            Module1.AIS_Shape__ctor(handle, shap.GetHandle());
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe void Set(OCTopoDS_Shape ashap)
        {
            Module1.AIS_Shape__Set(GetHandle(), ashap.GetHandle());
        }

        public unsafe OCTopoDS_Shape Shape()
        {
            // The block is sized for a whole native shape, and the native call fills it.
            TopoDS_Shape* result = (TopoDS_Shape*) Module1.wpu((ulong) sizeof(TopoDS_Shape));
            Module1.AIS_Shape__Shape(GetHandle(), result);
            // Unlike the handle-based getters, this always returns a wrapper and never null, and
            // that wrapper owns the block.
            return new OCTopoDS_Shape(result, true);
        }

        public unsafe void SetColor(OCQuantity_NameOfColor aColor)
        {
            // The color name is sent as its native integer.
            Module1.AIS_Shape__SetColor(GetHandle(), (int) aColor);
        }
    }
}
