/*
 * Holds codes 0 to 4 with the same numbers and name suffixes as OCBRepBuilderAPI_FaceError, though
 * the two types are not interchangeable without a cast.
 */
namespace VelreNex
{
    public enum OCBRepLib_FaceError
    {
        BRepLib_FaceDone = 0,
        BRepLib_NoFace = 1,
        BRepLib_NotPlanar = 2,
        BRepLib_CurveProjectionFailed = 3,
        BRepLib_ParametersOutOfRange = 4,
    }
}
