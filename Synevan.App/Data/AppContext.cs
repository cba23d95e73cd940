namespace Synevan.App.Data
{
    /// <summary>
    /// The running program as the tracer and the error dialog see it
    /// </summary>
    public class AppContext
    {
    }
}
