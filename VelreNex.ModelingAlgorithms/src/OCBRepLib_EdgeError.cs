/*
 * Holds codes 0 to 6 that match OCBRepBuilderAPI_EdgeError member for member by number and name
 * suffix, but it is a separate type, so converting between them needs an explicit cast.
 */
namespace VelreNex
{
    public enum OCBRepLib_EdgeError
    {
        BRepLib_EdgeDone = 0,
        BRepLib_PointProjectionFailed = 1,
        BRepLib_ParameterOutOfRange = 2,
        BRepLib_DifferentPointsOnClosedCurve = 3,
        BRepLib_PointWithInfiniteParameter = 4,
        BRepLib_DifferentsPointAndParameter = 5,
        BRepLib_LineThroughIdenticPoints = 6,
    }
}
