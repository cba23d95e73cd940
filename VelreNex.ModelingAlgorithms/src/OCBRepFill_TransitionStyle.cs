/*
 * Holds three styles numbered 0 to 2, and an unset value is BRepFill_Modified.
 */
namespace VelreNex
{
    public enum OCBRepFill_TransitionStyle
    {
        BRepFill_Modified = 0,
        BRepFill_Right = 1,
        BRepFill_Round = 2,
    }
}
