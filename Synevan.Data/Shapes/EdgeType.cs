namespace Synevan.Shapes
{
    public enum EdgeType
    {
        Linear,
        Spline,
        ARC,
        Line = Linear,
        LINE = Linear,
        Normal = Linear
    }
}
