/*
 * FileLogger keeps time-stamped lines in memory and appends them to its file on Flush. MultiLogger
 * passes each call on to its loggers in array order. Write and Flush lock the same buffer, so
 * lines written from several threads stay whole.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Synevan.Shared
{
    /// <summary>
    /// Logger writing time-stamped lines to a file: held back until Flush, which appends them
    /// (making the file's folder when missing)
    /// </summary>
    public class FileLogger : ILogger
    {
        private readonly string path;
        /// <summary>
        /// Shared by Write and Flush; it is also the object they lock.
        /// </summary>
        private readonly StringBuilder pending = new StringBuilder();

        public FileLogger(string path)
        {
            this.path = path;
        }

        public void Info(object data) => Write("INFO", data);

        public void Error(Exception ex) => Write("ERROR", ex);

        public void Warn(object data) => Write("WARN", data);

        public void Flush()
        {
            lock (pending)
            {
                // With nothing held, the file and its folder are left untouched.
                if (pending.Length == 0)
                    return;
                var folder = Path.GetDirectoryName(path);
                // A bare file name has no folder part, so nothing is made and the file goes to the
                // current directory.
                if (!string.IsNullOrEmpty(folder))
                    Directory.CreateDirectory(folder);
                File.AppendAllText(path, pending.ToString());
                // The buffer is cleared only after the append succeeds, so lines from a failed
                // Flush are written by the next one.
                pending.Clear();
            }
        }

        private void Write(string level, object data)
        {
            // Each line is the local time, the level and the data's ToString; an exception gives
            // its full text with its stack trace.
            lock (pending)
                pending.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + level + " " + data);
        }
    }

    /// <summary>
    /// Logger handing everything on to each of its loggers
    /// </summary>
    public class MultiLogger : ILogger
    {
        private readonly ILogger[] loggers;

        public MultiLogger(params ILogger[] loggers)
        {
            this.loggers = loggers;
        }

        public void Info(object data)
        {
            // An exception thrown by one logger stops the loggers after it.
            foreach (var logger in loggers) logger.Info(data);
        }

        public void Error(Exception ex)
        {
            foreach (var logger in loggers) logger.Error(ex);
        }

        public void Warn(object data)
        {
            foreach (var logger in loggers) logger.Warn(data);
        }

        public void Flush()
        {
            foreach (var logger in loggers) logger.Flush();
        }
    }
}
