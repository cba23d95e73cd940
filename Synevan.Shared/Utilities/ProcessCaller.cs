/*
 * Runs an external program without a window, redirecting its output and error streams, and blocks
 * until it exits. Each non-null line is wrapped in ProcessTextEventArgs and given to Raise. Raise
 * calls the matching event directly or, when a SynchronizationContext was given, through its Send.
 * FileName, Arguments and the event handlers must be set before Run.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace Synevan.Shared.Utilities
{
    public class ProcessTextEventArgs : EventArgs
    {
        public ProcessTextEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }

    /// <summary>
    /// Runs an external program to its end, passing each line of its output and error streams to the
    /// events, on the given synchronization context when there is one.
    /// </summary>
    public class ProcessCaller
    {
        private readonly SynchronizationContext _context;

        public ProcessCaller(SynchronizationContext context = null)
        {
            _context = context;
        }

        public string FileName { get; set; }

        public string Arguments { get; set; }

        public ILogger Logger { get; set; }

        public event EventHandler<ProcessTextEventArgs> StdOutReceived;

        public event EventHandler<ProcessTextEventArgs> StdErrReceived;

        /// <summary>
        /// Blocks until the program exits and returns its exit code.
        /// </summary>
        public int Run()
        {
            Logger?.Info(FileName + " " + Arguments);
            var info = new ProcessStartInfo(FileName, Arguments ?? string.Empty)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var process = new Process { StartInfo = info })
            {
                // A null Data marks the end of the stream, so it is not raised as a line.
                process.OutputDataReceived += (s, e) => { if (e.Data != null) Raise(StdOutReceived, e.Data); };
                process.ErrorDataReceived += (s, e) => { if (e.Data != null) Raise(StdErrReceived, e.Data); };
                process.Start();
                // Asynchronous reading can only begin after Start, and the handlers are attached
                // before it.
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                // Without a timeout, WaitForExit also waits for the redirected streams to reach
                // their end, so all lines are raised before the exit code is returned.
                process.WaitForExit();
                Logger?.Info(FileName + " exited with code " + process.ExitCode);
                return process.ExitCode;
            }
        }

        private void Raise(EventHandler<ProcessTextEventArgs> handler, string text)
        {
            if (handler == null)
                return;
            var args = new ProcessTextEventArgs(text);
            // Send waits for the handler to return before this reader goes on to its next line.
            if (_context != null)
                _context.Send(_ => handler(this, args), null);
            else
                handler(this, args);
        }
    }
}
