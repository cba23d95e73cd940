/*
 * Only constructs an owned native BOPAlgo_MakerVolume, taking its storage from Module1.bzye and
 * running the native constructor there before storing the pointer.
 */
namespace VelreNex
{
    partial class OCBOPAlgo_MakerVolume
    {
        public unsafe OCBOPAlgo_MakerVolume() : base((OCDummy) null)
        {
            BOPAlgo_MakerVolume* obj = (BOPAlgo_MakerVolume*) Module1.bzye((ulong) sizeof(BOPAlgo_MakerVolume));
            Module1.BOPAlgo_MakerVolume__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
