/*
 * Implements the logger for runs without a pipe. It echoes to a console logger only when the echo
 * argument is "on", and appends info messages to a log file only when the log argument is set.
 * Info takes either a plain string or a message object. Errors, warnings and flushes go only to
 * the console logger and are dropped when echo is off.
 */
using Synevan.Shared;
using Synevan.Shared.Utilities;
using System.IO;
using Synevan.Common.Extensions;

namespace SolviVia.Cmd {
    public class LocalConsoleLogger : Synevan.Shared.ILogger {
        private string _logfile;
        private readonly ILogger _consoleLogger;

        public LocalConsoleLogger(ArgumentBuilder args)
        {
            if(args.Value("echo") == "on")
                _consoleLogger = new SimpleConsoleLogger();

            if (args.IsSet("log"))
            {
                // The default name is taken from the project argument without its directory, so a
                // project "C:\work\dam.g3x" gives "dam.log.txt", resolved against the current
                // directory.
                var logfile = Path.GetFileNameWithoutExtension(args.Value("project")) + ".log.txt";
                var tstr = args.Value("log");
                // A non-empty value such as /log:run.txt replaces the default name.
                if (!string.IsNullOrEmpty(tstr)) logfile = tstr;
                _logfile = logfile;
            }
        }

        public void Info(object data)
        {
            // Plain strings are wrapped as a message with code "Log", so both kinds of input share
            // the same file line format.
            if (data is string) {
                data = new AnalysisServiceClient.Message() { Code = "Log", Text = (data as string) };
            }

            var message = data.As<AnalysisServiceClient.Message>();

            _consoleLogger?.Info(message.Text);
            if (_logfile != null)
                File.AppendAllLines(_logfile, new[] { message.Code + "\t" + message.Text });
        }

        public void Error(System.Exception ex)
        {
            _consoleLogger?.Error(ex);
        }

        public void Warn(object data)
        {
            _consoleLogger?.Warn(data);
        }

        public void Flush()
        {
            _consoleLogger?.Flush();
        }
    }
}
