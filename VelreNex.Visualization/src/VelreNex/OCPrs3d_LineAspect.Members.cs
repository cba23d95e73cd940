/*
 * Creates a line aspect from a color, line type and width, and lets each be changed later; every
 * method forwards this wrapper's handle to the matching native function.
 */
using System;
namespace VelreNex
{
    public partial class OCPrs3d_LineAspect
    {
        public unsafe OCPrs3d_LineAspect(OCQuantity_Color aColor, OCAspect_TypeOfLine aType, double aWidth) : base((OCDummy) null)
        {
            Handle_Prs3d_LineAspect* handle = (Handle_Prs3d_LineAspect*) Module1.wpu(8ul);
            // The line type crosses as its int value and the color as its handle pointer, so a
            // null aColor throws NullReferenceException here.
            Module1.Prs3d_LineAspect__ctor(handle, aColor.GetHandle(), (int) aType, aWidth);
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe void SetColor(OCQuantity_Color aColor)
        {
            Module1.Prs3d_LineAspect__SetColor(GetHandle(), aColor.GetHandle());
        }

        public unsafe void SetTypeOfLine(OCAspect_TypeOfLine aType)
        {
            Module1.Prs3d_LineAspect__SetTypeOfLine(GetHandle(), (int) aType);
        }

        public unsafe void SetWidth(double aWidth)
        {
            Module1.Prs3d_LineAspect__SetWidth(GetHandle(), aWidth);
        }
    }
}
