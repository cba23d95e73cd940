namespace Synevan.Shapes
{
    public class Node
    {
    }
}
