/*
 * Adapts the logger passed to the licence service into progress output. Error puts the exception
 * message on the Messages page and its dump on the Log page. Info and Warn both become plain
 * Log-page lines, with a null object giving a null line. Flush does nothing, since nothing is
 * buffered here.
 */
using System;
using Synevan.Data;
using Synevan.Shared;

namespace Synevan.G2Cmd
{
    /// <summary>
    /// pass the log to the analysis progress as info.
    /// </summary>
    internal class ProgressLogger : ILogger
    {
        private readonly IAnalysisProgress progress;

        public ProgressLogger(IAnalysisProgress progress)
        {
            this.progress = progress;
        }

        public void Error(Exception ex)
        {
            progress.WriteLine(EProgressPage.Messages, ex.Message);
            progress.WriteLine(EProgressPage.Log, ex.Dump());
        }

        public void Flush()
        {
        }

        public void Info(object data)
        {
            progress.WriteLine(
                EProgressPage.Log,
                data == null ? null : data.ToString()
            );
        }

        public void Warn(object data)
        {
            progress.WriteLine(EProgressPage.Log,  data == null ? null : data.ToString() );
        }
    }
}
