namespace Synevan.Shapes
{
    /// <summary>
    /// An edge as seen from a node or a face, with the direction it is run in.
    /// </summary>
    public class EdgeKey
    {
        public EdgeKey(Edge edge, bool forward)
        {
            Edge = edge;
            Forward = forward;
        }

        public Edge Edge { get; }

        public bool Forward { get; }
    }
}
