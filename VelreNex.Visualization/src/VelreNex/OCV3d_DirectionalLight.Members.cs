/*
 * Creates a directional light for a viewer. The orientation and color enums cross as int values,
 * so V3d_XposYnegZpos arrives as 19, while Headlight passes unchanged; the block goes to a wrapper
 * that owns it.
 */
using System;
namespace VelreNex
{
    public partial class OCV3d_DirectionalLight
    {
        public unsafe OCV3d_DirectionalLight(OCV3d_Viewer VM, OCV3d_TypeOfOrientation Direction, OCQuantity_NameOfColor Color, bool Headlight) : base((OCDummy) null)
        {
            Handle_V3d_DirectionalLight* handle = (Handle_V3d_DirectionalLight*) Module1.wpu(8ul);
            Module1.V3d_DirectionalLight__ctor(handle, VM.GetHandle(), (int) Direction, (int) Color, Headlight);
            NativeHandle = handle;
            _isOwner = true;
        }
    }
}
