/*
 * Picks one of three modes numbered 0 to 2, and left unset the value is
 * BRepBuilderAPI_Transformed.
 */
namespace VelreNex
{
    public enum OCBRepBuilderAPI_TransitionMode
    {
        BRepBuilderAPI_Transformed = 0,
        BRepBuilderAPI_RightCorner = 1,
        BRepBuilderAPI_RoundCorner = 2,
    }
}
