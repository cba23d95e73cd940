/*
 * Constructs an owned native BOPAlgo_Builder, lets callers add argument shapes by handle, and runs
 * Perform, all on the same NativeHandle.
 */
namespace VelreNex
{
    partial class OCBOPAlgo_Builder
    {
        public unsafe OCBOPAlgo_Builder() : base((OCDummy) null)
        {
            BOPAlgo_Builder* obj = (BOPAlgo_Builder*) Module1.bzye((ulong) sizeof(BOPAlgo_Builder));
            Module1.BOPAlgo_Builder__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void AddArgument(OCTopoDS_Shape theShape)
        {
            Module1.BOPAlgo_Builder__AddArgument(NativeHandle, theShape.GetHandle());
        }

        public unsafe void Perform()
        {
            Module1.BOPAlgo_Builder__Perform(NativeHandle);
        }
    }
}
