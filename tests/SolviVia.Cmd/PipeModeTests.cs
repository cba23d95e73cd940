/*
 * Each test checks one piece of the command-line program's remote side: the callback's dispatch of
 * run and stop requests together with its busy flag, the logger that forwards each line as a
 * message, and the progress updater that turns step counts into a percentage. RecordingService
 * stands in for IAnalysisDataService, keeping every message and progress report it receives and
 * ignoring all other calls.
 */
using System;
using System.Collections.Generic;
using Synevan.Data;
using Synevan.Shared;
using Synevan.Shared.Utilities;
using global::SolviVia.Cmd;
using global::SolviVia.Cmd.AnalysisServiceClient;
using Xunit;

namespace SolviVia.Tests.Cmd
{
    using Message = global::SolviVia.Cmd.AnalysisServiceClient.Message;

    /// <summary>
    /// Pipe mode without the pipe (Mono has no duplex named-pipe WCF): the callback and the
    /// data-service side of the logger, progress and processor are called directly.
    /// </summary>
    public class PipeModeTests
    {
        [Fact]
        public void CallbackHandsRunAndStopRequestsOn()
        {
            var callback = new AnalysisDataServiceCallback();
            var busyDuringRun = false;
            var stops = 0;
            // IsBusy is sampled inside the run handler, so the test proves the flag is set while
            // the request runs and false again after Close.
            callback.OnRunAnalysisRequest = (s, a) => { busyDuringRun = callback.IsBusy(); };
            callback.OnStopRequest = (s, a) => { stops++; };

            // Stop and Close each reach OnStopRequest, which is why two stops are counted.
            callback.RunAnalysis();
            callback.Stop();
            callback.Close();

            Assert.True(busyDuringRun);
            Assert.False(callback.IsBusy());
            Assert.Equal(2, stops);
        }

        [Fact]
        public void RemoteLoggerSendsEveryLineToTheService()
        {
            var service = new RecordingService();
            // The argument line cmd /pipe is parsed with / as the switch prefix; Info lines then
            // arrive at the service as messages coded Log with their text unchanged.
            var logger = new ConsoleAndRemoteLogger(new ArgumentBuilder("/").Load("cmd /pipe"), service);

            logger.Info("Loading project data");

            Assert.Equal("Log", service.Messages[0].Code);
            Assert.Equal("Loading project data", service.Messages[0].Text);
        }

        [Fact]
        public void ProgressGoesToTheServiceAsPercentOfSteps()
        {
            var service = new RecordingService();
            var progress = new AnalysisProgressUpdator(new ConsoleAndRemoteLogger(new ArgumentBuilder("/").Load("cmd"), service), service, null);

            // 37.5 is (CurrentStep 1 + StageProgress 0.5) / TotalSteps 4 × 100; only the last
            // progress report is checked.
            progress.TotalSteps = 4;
            progress.CurrentStep = 1;
            progress.StageProgress = 0.5;
            progress.WriteLine(EProgressPage.Warnings, "check supports");

            Assert.Equal(37.5f, service.Progress[service.Progress.Count - 1].PercentComplete);
            // A line written to a progress page arrives as a message coded with the page's enum
            // name.
            Assert.Equal("Warnings", service.Messages[0].Code);
        }

        /// <summary>
        /// Records messages and progress reports in public lists; GetInputData returns null and
        /// every other member does nothing.
        /// </summary>
        private class RecordingService : IAnalysisDataService
        {
            public List<Message> Messages = new List<Message>();
            public List<ProgressInfo> Progress = new List<ProgressInfo>();

            public void OnMessage(Message[] messages) => Messages.AddRange(messages);
            public void UpdateProgress(ProgressInfo progress) => Progress.Add(progress);
            public void InitializeProgressPlot(string plotPageName, double minX, double maxX) { }
            public void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle) { }
            public void UpdateProgressPlot(string plotPageName, string name, double x, double y) { }
            public void UpdateProgressPlots(string plotPageName, string name, double[][] values) { }
            public void ClearPlots() { }
            public void ClearPage(EProgressPage page) { }
            public void ShowPage(string plotPageName) { }
            public void AddProgressPlotLine(string plotPageName, string seriesName, string color) { }
            public AnalysisInputRequest GetInputData() => null;
            public void RegisterClient() { }
            public void OnMeshResult(MeshResultResponse response) { }
            public void OnAnalysisResult(AnalysisResultResponse response) { }
            public void UpdateStageStatus(Guid stageId, RunFlag flag) { }
            public void SetStageData(Guid stageId, string key, string value) { }
            public void OnComplete() { }
            public void Ping() { }
        }
    }
}
