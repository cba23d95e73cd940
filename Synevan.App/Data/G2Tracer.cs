namespace Synevan.App.Data
{
    /// <summary>
    /// The tracer of the plane (2-D) programs; booted once with the application's context.
    /// </summary>
    public static class G2Tracer
    {
        public static AppContext Context { get; private set; }

        public static void Boot(AppContext context)
        {
            Context = context;
        }
    }
}
