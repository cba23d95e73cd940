/*
 * Creates an ambient light in a viewer: the viewer's handle and the color enum's int value go to
 * the native constructor together with a fresh block this wrapper owns.
 */
using System;
namespace VelreNex
{
    public partial class OCV3d_AmbientLight
    {
        public unsafe OCV3d_AmbientLight(OCV3d_Viewer VM, OCQuantity_NameOfColor Color) : base((OCDummy) null)
        {
            Handle_V3d_AmbientLight* handle = (Handle_V3d_AmbientLight*) Module1.wpu(8ul);
            Module1.V3d_AmbientLight__ctor(handle, VM.GetHandle(), (int) Color);
            NativeHandle = handle;
            _isOwner = true;
        }
    }
}
