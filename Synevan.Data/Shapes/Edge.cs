namespace Synevan.Shapes
{
    public class Edge
    {
    }
}
