/*
 * Adds the native-backed members of OCShapeUpgrade_UnifySameDomain: the constructor hands the
 * shape and the two unify flags to the native constructor, which fills a fresh 8-byte handle slot,
 * and Build and Shape forward that slot.
 */
namespace VelreNex
{
    partial class OCShapeUpgrade_UnifySameDomain
    {
        public unsafe OCShapeUpgrade_UnifySameDomain(OCTopoDS_Shape aShape, bool UnifyEdges, bool UnifyFaces) : base((OCDummy) null)
        {
            Handle_ShapeUpgrade_UnifySameDomain* obj = (Handle_ShapeUpgrade_UnifySameDomain*) Module1.bzye(8ul);
            Module1.ShapeUpgrade_UnifySameDomain__ctor(obj, aShape.GetHandle(), UnifyEdges, UnifyFaces);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void Build()
        {
            Module1.ShapeUpgrade_UnifySameDomain__Build(NativeHandle);
        }

        public unsafe OCTopoDS_Shape Shape()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Shape));
            // Shape writes into a new buffer on each call, so every call returns its own wrapper.
            Module1.ShapeUpgrade_UnifySameDomain__Shape(NativeHandle, result);
            return new OCTopoDS_Shape(result, true);
        }
    }
}
