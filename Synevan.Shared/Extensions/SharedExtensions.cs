namespace Synevan.Shared.Extensions
{
    public static class SharedExtensions
    {
    }
}
