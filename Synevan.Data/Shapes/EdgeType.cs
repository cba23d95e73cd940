/*
 * Two edge kinds: straight, or an arc (Spline); the rest are aliases.
 */
namespace Synevan.Shapes
{
    public enum EdgeType
    {
        Linear,
        Spline,
        ARC = Spline,
        Line = Linear,
        LINE = Linear,
        Normal = Linear
    }
}
