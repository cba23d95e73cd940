using System;
using System.Globalization;
using System.Text;
using Synevan.Data;
using Synevan.Shared;

namespace Synevan.App.Data
{
    /// <summary>
    /// The tracer of the plane (2-D) programs; booted once with the application's context, it
    /// becomes the projects' tracer. It records the user's steps and the log's lines, held back
    /// until Sync appends them to the trace file in the application's data folder.
    /// </summary>
    public class G2Tracer : ITracer, ILogger
    {
        private readonly StringBuilder pending = new StringBuilder();

        public static G2Tracer Singleton { get; } = new G2Tracer();

        public static AppContext Context { get; private set; }

        public static void Boot(AppContext context)
        {
            Context = context;
            SynevanProject.Tracer = Singleton;
        }

        public void Trace(string tag, object data = null)
        {
            lock (pending)
                pending.AppendLine(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + tag + (data == null ? "" : " " + data));
        }

        public void Sync()
        {
            lock (pending)
            {
                if (pending.Length == 0)
                    return;
                var file = FileIO.MakeAppDataFile("trace.txt");
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
                System.IO.File.AppendAllText(file, pending.ToString());
                pending.Clear();
            }
        }

        public void Info(object data) => Trace("Info", data);

        public void Error(Exception ex) => Trace("Error", ex);

        public void Warn(object data) => Trace("Warn", data);

        public void Flush() => Sync();
    }
}
