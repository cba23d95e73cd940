/*
 * Holds outcome codes 0 to 6, with BRepBuilderAPI_EdgeDone at 0 and each other number naming a
 * separate case.
 */
namespace VelreNex
{
    public enum OCBRepBuilderAPI_EdgeError
    {
        BRepBuilderAPI_EdgeDone = 0,
        BRepBuilderAPI_PointProjectionFailed = 1,
        BRepBuilderAPI_ParameterOutOfRange = 2,
        BRepBuilderAPI_DifferentPointsOnClosedCurve = 3,
        BRepBuilderAPI_PointWithInfiniteParameter = 4,
        BRepBuilderAPI_DifferentsPointAndParameter = 5,
        /// <summary>
        /// Without a Flags attribute these are single cases, not bits: OR-ing 2 and 4 gives 6,
        /// which reads as BRepBuilderAPI_LineThroughIdenticPoints.
        /// </summary>
        BRepBuilderAPI_LineThroughIdenticPoints = 6,
    }
}
