/*
 * Creates and owns a native explorer, and returns an OCTopTools_HSequenceOfShape built from a
 * compound, with expcomp forwarded as given.
 */
namespace VelreNex
{
    partial class OCShapeExtend_Explorer
    {
        public unsafe OCShapeExtend_Explorer()
        {
            ShapeExtend_Explorer* obj = (ShapeExtend_Explorer*) Module1.bzye((ulong) sizeof(ShapeExtend_Explorer));
            Module1.ShapeExtend_Explorer__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopTools_HSequenceOfShape SeqFromCompound(OCTopoDS_Compound comp, bool expcomp)
        {
            // Only 8 bytes are requested because the sequence result is wrapped as a handle; each
            // call returns a new owned wrapper.
            void* result = Module1.bzye(8ul);
            Module1.ShapeExtend_Explorer__SeqFromCompound(NativeHandle, comp.GetHandle(), expcomp, result);
            return new OCTopTools_HSequenceOfShape(result, true);
        }
    }
}
