/*
 * Holds codes 0 to 3, and only BRepBuilderAPI_PipeDone is 0, so comparing with 0 separates it from
 * the other three.
 */
namespace VelreNex
{
    public enum OCBRepBuilderAPI_PipeError
    {
        BRepBuilderAPI_PipeDone = 0,
        BRepBuilderAPI_PipeNotDone = 1,
        BRepBuilderAPI_PlaneNotIntersectGuide = 2,
        BRepBuilderAPI_ImpossibleContact = 3,
    }
}
