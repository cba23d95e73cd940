using Synevan.Data;
using Synevan.Shared.Trace;

namespace Synevan.App.Data
{
    /// <summary>
    /// The tracer of the plane (2-D) programs; booted once with the application's context, it
    /// becomes the projects' tracer.
    /// </summary>
    public class G2Tracer : Tracer
    {
        public static G2Tracer Singleton { get; } = new G2Tracer();

        public static new AppContext Context { get; private set; }

        private G2Tracer() : base(null, null) { }

        public static void Boot(AppContext context)
        {
            Context = context;
            SynevanProject.Tracer = Singleton;
        }
    }
}
