/*
 * Builds a viewer from a driver, two strings and a set of enum settings, and hands out views and
 * the grid as new wrappers. CreateView and Grid let native code fill a temporary 8-byte block,
 * wrap it only when nonzero, then release it. The other methods forward this handle and their
 * arguments, with enums as ints.
 */
using System;
namespace VelreNex
{
    public partial class OCV3d_Viewer
    {
        /// <summary>
        /// theLayerId is passed by reference so native code can write to it; the bool result is
        /// returned unchanged.
        /// </summary>
        public unsafe bool AddZLayer(ref int theLayerId)
        {
            return Module1.V3d_Viewer__AddZLayer(GetHandle(), ref theLayerId);
        }

        public unsafe OCV3d_Viewer(OCGraphic3d_GraphicDriver theDriver, string theName, string theDomain, double theViewSize, OCV3d_TypeOfOrientation theViewProj, OCQuantity_NameOfColor theViewBackground, OCV3d_TypeOfVisualization theVisualization, OCV3d_TypeOfShadingModel theShadingModel, OCV3d_TypeOfUpdate theUpdateMode, bool theComputedMode, bool theDefaultComputedMode, OCV3d_TypeOfSurfaceDetail theSurfaceDetail) : base((OCDummy) null)
        {
            StringHelper theName_ = new StringHelper(theName);
            StringHelper theDomain_ = new StringHelper(theDomain);
            Handle_V3d_Viewer* handle = (Handle_V3d_Viewer*) Module1.wpu(8ul);
            // Each enum crosses as its int value, so V3d_XposYnegZpos becomes 19 and V3d_ZBUFFER
            // becomes 1; the two strings go as the sbyte* pointers from their StringHelper
            // conversions.
            Module1.V3d_Viewer__ctor(handle, theDriver.GetHandle(), (sbyte*) theName_, (sbyte*) theDomain_, theViewSize, (int) theViewProj, (int) theViewBackground, (int) theVisualization, (int) theShadingModel, (int) theUpdateMode, theComputedMode, theDefaultComputedMode, (int) theSurfaceDetail);
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCV3d_View CreateView()
        {
            Handle_V3d_View* result = (Handle_V3d_View*) Module1.wpu(8ul);
            Module1.V3d_Viewer__CreateView(GetHandle(), result);
            // A zero handle gives null, so callers must check the returned view before using it.
            OCV3d_View ret = *(long*) result != 0 ? new OCV3d_View(result) : null;
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }

        public unsafe OCAspect_Grid Grid()
        {
            Handle_Aspect_Grid* result = (Handle_Aspect_Grid*) Module1.wpu(8ul);
            Module1.V3d_Viewer__Grid(GetHandle(), result);
            OCAspect_Grid ret = *(long*) result != 0 ? new OCAspect_Grid(result) : null;
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }

        public unsafe void RemoveZLayer(int theLayerId)
        {
            Module1.V3d_Viewer__RemoveZLayer(GetHandle(), theLayerId);
        }

        public unsafe void SetDefaultLights()
        {
            Module1.V3d_Viewer__SetDefaultLights(GetHandle());
        }

        public unsafe void SetDefaultTypeOfView(OCV3d_TypeOfView Type)
        {
            Module1.V3d_Viewer__SetDefaultTypeOfView(GetHandle(), (int) Type);
        }

        public unsafe void SetViewOff(OCV3d_View View)
        {
            // A null View throws NullReferenceException before the native call, because its handle
            // is read while the arguments are evaluated.
            Module1.V3d_Viewer__SetViewOff(GetHandle(), View.GetHandle());
        }

        public unsafe void SetZBufferManagment(bool Automatic)
        {
            Module1.V3d_Viewer__SetZBufferManagment(GetHandle(), Automatic);
        }
    }
}
