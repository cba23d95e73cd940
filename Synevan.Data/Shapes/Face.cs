namespace Synevan.Shapes
{
    public class Face
    {
    }
}
