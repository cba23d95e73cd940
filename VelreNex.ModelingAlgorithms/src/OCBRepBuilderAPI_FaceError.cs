/*
 * Holds codes 0 to 4 with BRepBuilderAPI_FaceDone at 0, the value that any unset field of this
 * type holds.
 */
namespace VelreNex
{
    public enum OCBRepBuilderAPI_FaceError
    {
        BRepBuilderAPI_FaceDone = 0,
        BRepBuilderAPI_NoFace = 1,
        BRepBuilderAPI_NotPlanar = 2,
        BRepBuilderAPI_CurveProjectionFailed = 3,
        BRepBuilderAPI_ParametersOutOfRange = 4,
    }
}
