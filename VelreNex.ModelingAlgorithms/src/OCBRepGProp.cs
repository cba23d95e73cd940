/*
 * Static entry points that compute the linear, surface or volume properties of a shape; each fills
 * the OCGProp_GProps passed in and returns nothing, so the caller reads the results from that
 * object.
 */
namespace VelreNex
{
    public partial class OCBRepGProp
    {
        public unsafe static void LinearProperties(OCTopoDS_Shape S, OCGProp_GProps LProps)
        {
            Module1.BRepGProp__LinearProperties(S.GetHandle(), LProps.GetHandle());
        }

        public unsafe static void SurfaceProperties(OCTopoDS_Shape S, OCGProp_GProps SProps)
        {
            Module1.BRepGProp__SurfaceProperties(S.GetHandle(), SProps.GetHandle());
        }

        public unsafe static void VolumeProperties(OCTopoDS_Shape S, OCGProp_GProps VProps)
        {
            Module1.BRepGProp__VolumeProperties(S.GetHandle(), VProps.GetHandle());
        }
    }
}
