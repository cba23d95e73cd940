namespace Synevan.Shapes
{
    public class Graph
    {
    }
}
