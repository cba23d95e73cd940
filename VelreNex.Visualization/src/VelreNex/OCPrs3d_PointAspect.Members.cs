/*
 * Builds a point aspect by sending the marker type as its int value, the color as its handle
 * pointer and the scale unchanged to the native constructor, with a block this wrapper owns.
 */
using System;
namespace VelreNex
{
    public partial class OCPrs3d_PointAspect
    {
        public unsafe OCPrs3d_PointAspect(OCAspect_TypeOfMarker aType, OCQuantity_Color aColor, double aScale) : base((OCDummy) null)
        {
            Handle_Prs3d_PointAspect* handle = (Handle_Prs3d_PointAspect*) Module1.wpu(8ul);
            Module1.Prs3d_PointAspect__ctor(handle, (int) aType, aColor.GetHandle(), aScale);
            NativeHandle = handle;
            _isOwner = true;
        }
    }
}
