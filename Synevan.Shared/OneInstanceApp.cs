using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace Synevan.Shared
{
    /// <summary>
    /// Keeps a program to one running copy per user: a second copy hands its command line (the files
    /// to open) to the first one over a named pipe and does not start.
    /// </summary>
    public class OneInstanceApp : IDisposable
    {
        /// <summary>
        /// What the running copy does with a later copy's request
        /// </summary>
        public interface IHandler
        {
            bool Busy(out string reason);
            void OpenFile(string filePath);
        }

        private readonly string name;
        private readonly IHandler handler;
        // the handler runs on the thread that made this (the program's window thread)
        private readonly SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
        private Mutex mutex;
        private Thread listener;
        private volatile bool disposed;

        public OneInstanceApp(Guid appId, IHandler handler)
        {
            name = appId.ToString("N") + "_" + Environment.UserName;
            this.handler = handler;
        }

        /// <summary>
        /// Returns true when this is the first copy (it then serves later copies); otherwise passes
        /// the arguments to the first copy and returns false.
        /// </summary>
        public bool TryStart(string[] args)
        {
            mutex = new Mutex(true, "Local\\" + name, out bool first);
            if (first)
            {
                listener = new Thread(Listen) { IsBackground = true, Name = "OneInstanceApp" };
                listener.Start();
                return true;
            }

            using (var pipe = new NamedPipeClientStream(".", name, PipeDirection.InOut))
            {
                pipe.Connect(5000);
                var writer = new StreamWriter(pipe) { AutoFlush = true };
                var reader = new StreamReader(pipe);
                writer.WriteLine(args.Length);
                foreach (var arg in args)
                    writer.WriteLine(arg);
                reader.ReadLine();
            }
            // this copy does not start: the program ends with no window shown
            EndThisCopy();
            return false;
        }

        private static void EndThisCopy() => System.Windows.Application.Current?.Shutdown();

        private void Listen()
        {
            while (!disposed)
            {
                try
                {
                    using (var pipe = new NamedPipeServerStream(name, PipeDirection.InOut, 1))
                    {
                        pipe.WaitForConnection();
                        var reader = new StreamReader(pipe);
                        var writer = new StreamWriter(pipe) { AutoFlush = true };
                        int count = int.Parse(reader.ReadLine() ?? "0");
                        string reason = null;
                        bool busy = handler.Busy(out reason);
                        for (int i = 0; i < count; i++)
                        {
                            var file = reader.ReadLine();
                            if (!busy && File.Exists(file))
                                context.Send(_ => handler.OpenFile(file), null);
                        }
                        writer.WriteLine(reason ?? "");
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        public void Dispose()
        {
            disposed = true;
            if (mutex != null && listener != null)
                mutex.ReleaseMutex();
            mutex?.Dispose();
        }
    }
}
