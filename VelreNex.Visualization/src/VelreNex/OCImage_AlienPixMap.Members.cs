/*
 * Creates a pixel map by handing a fresh 8-byte block to the native constructor, with this wrapper
 * as its owner, and saves it by passing both handle pointers to native code.
 */
using System;
namespace VelreNex
{
    public partial class OCImage_AlienPixMap
    {
        public unsafe OCImage_AlienPixMap() : base((OCDummy) null)
        {
            Handle_Image_AlienPixMap* handle = (Handle_Image_AlienPixMap*) Module1.wpu(8ul);
            Module1.Image_AlienPixMap__ctor(handle);
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe bool Save(OCTCollection_AsciiString theFileName)
        {
            return Module1.Image_AlienPixMap__Save(GetHandle(), theFileName.GetHandle());
        }
    }
}
