/*
 * Logs each message to up to three sinks: an optional console logger, an optional append-only text
 * file, and the remote analysis data service, which receives every message. The constructor picks
 * the sinks from the command-line arguments, and Error and Warn prefix their text and route it
 * through Info, so every path ends in the same writes.
 */
using Synevan.Common.Extensions;
using Synevan.Shared;
using Synevan.Shared.Utilities;
using SolviVia.Cmd.AnalysisServiceClient;
using System;
using System.IO;

namespace SolviVia.Cmd
{
    // The VelreNex native stand-in declares a global struct Message; the contract's Message is meant.
    using Message = AnalysisServiceClient.Message;

    public class ConsoleAndRemoteLogger : ILogger
    {
        readonly IAnalysisDataService _remoteService;

        readonly ILogger _consoleLogger;

        string _logfile;

        bool _logConsole;

        public ConsoleAndRemoteLogger(ArgumentBuilder args, IAnalysisDataService remoteService)
        {
            _remoteService = remoteService;
            // Console echo is on only for the exact value on.
            _logConsole = args.Value("echo") == "on";

            if (args.IsSet("log")) {
                var fullpath = args.Value("project");
                var ext = Path.GetExtension(fullpath);
                var name = Path.GetFileNameWithoutExtension(fullpath);
                // The default log path sits beside the project file, so dir\model.g3x gives
                // dir\model.log.txt.
                var log = Path.GetDirectoryName(fullpath) + @"\" + name + ".log.txt";
                var set = args.Value("log");
                // must be set by explicit argument log=<file>
                if(!string.IsNullOrEmpty(set))
                {                  
                    log = set;
                }
                _logfile = log;
            }
            if (_logConsole)
            {
                _consoleLogger = new SimpleConsoleLogger();
            }
        }

        public void Info(object data)
        {
            if(data is string)
            {
                // Plain strings are wrapped as a Message with code Log, so every sink gets the
                // same shape.
                data = new Message { Code = "Log", Text = ((string)data).As<string>() };
            }

            var message = data.As<Message>();

            _consoleLogger?.Info(message.Text);

            if(_logfile != null)
            {
                // Each call opens the file, appends one tab-separated code and text line, and
                // closes it, so nothing is left buffered for Flush.
                File.AppendAllLines(_logfile, new string[] { message.Code + "\t" + message.Text });
            }

            _remoteService.OnMessage(new Message[] { message });
        }

        public void Error(Exception ex)
        {
            _consoleLogger?.Error(ex);
            Info("Error: " + Directory.GetCurrentDirectory() + " " + ex.Message + "\r\n" + ex.StackTrace);
        }

        public void Warn(object data)
        {
            _consoleLogger?.Warn(data);
            Info($"Warn: {data}");
        }

        public void Flush()
        {
            _consoleLogger?.Flush();
        }
    }
}
