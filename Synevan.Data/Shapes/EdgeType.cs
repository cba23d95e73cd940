namespace Synevan.Shapes
{
    public enum EdgeType
    {
        Linear
    }
}
