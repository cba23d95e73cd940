namespace Synevan.Shapes
{
    public class SynevanShape
    {
    }
}
