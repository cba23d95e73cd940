namespace Synevan.Shared
{
    public static class ConsoleOutUtility
    {
    }
    public class LogTextBuilder
    {
    }
}
