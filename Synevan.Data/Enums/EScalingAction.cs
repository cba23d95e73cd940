/*
 * Eight actions numbered 0 to 7, from Original to Setup.
 */
namespace Synevan.Data
{
    public enum EScalingAction
    {
        Original,
        Scale,
        Unscale,
        TopToBottom,
        Down,
        MultiplyBy,
        Solution,
        Setup
    }
}
