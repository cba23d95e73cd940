/*
 * Static pass-throughs that hand a shape and a box to the native BRepBndLib Add, with the second
 * overload also forwarding useTriangulation.
 */
namespace VelreNex
{
    public partial class OCBRepBndLib
    {
        public unsafe static void Add(OCTopoDS_Shape S, OCBnd_Box B)
        {
            Module1.BRepBndLib__Add(S.GetHandle(), B.GetHandle());
        }

        public unsafe static void Add(OCTopoDS_Shape S, OCBnd_Box B, bool useTriangulation)
        {
            Module1.BRepBndLib__Add(S.GetHandle(), B.GetHandle(), useTriangulation);
        }
    }
}
