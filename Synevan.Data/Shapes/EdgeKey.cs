namespace Synevan.Shapes
{
    public class EdgeKey
    {
    }
}
