/*
 * Creates a native BOPAlgo_BOP through Module1.bzye and its native constructor, with this wrapper
 * as owner. AddTool and SetOperation then configure it through NativeHandle.
 */
namespace VelreNex
{
    partial class OCBOPAlgo_BOP
    {
        public unsafe OCBOPAlgo_BOP() : base((OCDummy) null)
        {
            BOPAlgo_BOP* obj = (BOPAlgo_BOP*) Module1.bzye((ulong) sizeof(BOPAlgo_BOP));
            Module1.BOPAlgo_BOP__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void AddTool(OCTopoDS_Shape theShape)
        {
            Module1.BOPAlgo_BOP__AddTool(NativeHandle, theShape.GetHandle());
        }

        public unsafe void SetOperation(OCBOPAlgo_Operation theOperation)
        {
            // The managed enum is cast to int, so its numeric values must match the native
            // operation codes.
            Module1.BOPAlgo_BOP__SetOperation(NativeHandle, (int) theOperation);
        }
    }
}
