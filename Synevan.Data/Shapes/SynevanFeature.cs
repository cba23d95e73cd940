namespace Synevan.Shapes
{
    public class SynevanFeature
    {
    }
}
