/*
 * Creates a 2-D layer tied to a view manager and draws into it through native calls. Begin, End,
 * BeginPolygon, BeginPolyline, AddVertex and ClosePrimitive are forwarded one by one with no
 * managed state, so the caller alone is responsible for the order the native side needs. The
 * attribute setters pass their values unchecked.
 */
using System;
namespace VelreNex
{
    public partial class OCVisual3d_Layer
    {
        public unsafe OCVisual3d_Layer(OCVisual3d_ViewManager AManager, OCAspect_TypeOfLayer ALayerType, bool AFlag) : base((OCDummy) null)
        {
            Handle_Visual3d_Layer* handle = (Handle_Visual3d_Layer*) Module1.wpu(8ul);
            // The layer type crosses as its int value and AFlag unchanged; a null AManager throws
            // NullReferenceException.
            Module1.Visual3d_Layer__ctor(handle, AManager.GetHandle(), (int) ALayerType, AFlag);
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe void AddVertex(double X, double Y, bool AFlag)
        {
            Module1.Visual3d_Layer__AddVertex(GetHandle(), X, Y, AFlag);
        }

        public unsafe void Begin()
        {
            Module1.Visual3d_Layer__Begin(GetHandle());
        }

        public unsafe void BeginPolygon()
        {
            Module1.Visual3d_Layer__BeginPolygon(GetHandle());
        }

        public unsafe void BeginPolyline()
        {
            Module1.Visual3d_Layer__BeginPolyline(GetHandle());
        }

        public unsafe void Clear()
        {
            Module1.Visual3d_Layer__Clear(GetHandle());
        }

        public unsafe void ClosePrimitive()
        {
            Module1.Visual3d_Layer__ClosePrimitive(GetHandle());
        }

        public unsafe void End()
        {
            Module1.Visual3d_Layer__End(GetHandle());
        }

        public unsafe void SetColor(OCQuantity_Color AColor)
        {
            Module1.Visual3d_Layer__SetColor(GetHandle(), AColor.GetHandle());
        }

        public unsafe void SetLineAttributes(OCAspect_TypeOfLine AType, double AWidth)
        {
            Module1.Visual3d_Layer__SetLineAttributes(GetHandle(), (int) AType, AWidth);
        }

        public unsafe void SetOrtho(double Left, double Right, double Bottom, double Top, OCAspect_TypeOfConstraint Attach)
        {
            // The bounds go through without any check that Left is below Right or Bottom below
            // Top; Attach crosses as its int value.
            Module1.Visual3d_Layer__SetOrtho(GetHandle(), Left, Right, Bottom, Top, (int) Attach);
        }

        public unsafe void SetTransparency(float ATransparency)
        {
            // The transparency is a float, unlike the double width in SetLineAttributes, and is
            // not clamped to any range here.
            Module1.Visual3d_Layer__SetTransparency(GetHandle(), ATransparency);
        }

        public unsafe void SetViewport(int Width, int Height)
        {
            Module1.Visual3d_Layer__SetViewport(GetHandle(), Width, Height);
        }
    }
}
