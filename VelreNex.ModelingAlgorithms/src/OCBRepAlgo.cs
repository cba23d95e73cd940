/*
 * Passes a shape's handle to the native validity check and returns its bool unchanged.
 */
namespace VelreNex
{
    public partial class OCBRepAlgo
    {
        public unsafe static bool IsValid(OCTopoDS_Shape S)
        {
            return Module1.BRepAlgo__IsValid(S.GetHandle());
        }
    }
}
