namespace Synevan.Data
{
    /// <summary>
    /// The side of an edge: left (minus, against the edge normal) or right (plus).
    /// </summary>
    public enum EEdgeSide
    {
        LEFT,
        RIGHT,
        Minus = LEFT,
        Plus = RIGHT,
        ShapeLeft = LEFT,
        ShapeRight = RIGHT
    }
}
