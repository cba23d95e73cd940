/*
 * Passes maxtol and mintol to native setters on the object behind NativeHandle, for derived
 * wrappers such as OCShapeFix_Solid.
 */
namespace VelreNex
{
    partial class OCShapeFix_Root
    {
        public unsafe void SetMaxTolerance(double maxtol)
        {
            Module1.ShapeFix_Root__SetMaxTolerance(NativeHandle, maxtol);
        }

        public unsafe void SetMinTolerance(double mintol)
        {
            Module1.ShapeFix_Root__SetMinTolerance(NativeHandle, mintol);
        }
    }
}
