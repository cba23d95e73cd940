using System;

namespace Synevan.Shared
{
    /// <summary>
    /// Logger writing plain lines to the console: info and warnings to standard output, errors to
    /// standard error.
    /// </summary>
    public class SimpleConsoleLogger : ILogger
    {
        public void Info(object data)
        {
            Console.WriteLine(data);
        }

        public void Error(Exception ex)
        {
            Console.Error.WriteLine(ex);
        }

        public void Warn(object data)
        {
            Console.WriteLine("Warning: " + data);
        }

        public void Flush()
        {
            Console.Out.Flush();
            Console.Error.Flush();
        }
    }
}
