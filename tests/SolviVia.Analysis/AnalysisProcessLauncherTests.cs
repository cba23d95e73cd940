using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Synevan.Shared;
using global::SolviVia.Analysis;
using global::SolviVia.Analysis.Services;
using global::SolviVia.Common.Interfaces;
using Xunit;

namespace SolviVia.Tests.Analysis
{
    /// <summary>
    /// The desktop side of "Run analysis": the launcher hosts the data service on the pipe and
    /// starts the analysis program (SolviviaCmd.exe, copied beside the tests) with /pipe
    /// /pipe_address. Mono has no duplex named-pipe client, so the program ends there.
    /// </summary>
    // Mono's WCF opens service hosts unsafely in parallel: the tests that open one run one at a time.
    [Collection("Service hosts")]
    public class AnalysisProcessLauncherTests
    {
        private static (bool Completed, List<string> Errors, bool AnalysisComplete) Run(string pipeAddress)
        {
            var settings = new Settings
            {
                // The setting's file name, where the desktop program's folder holds it (Windows looks
                // there first; Mono only in the working directory).
                ["solvivia.cmd"] = Path.Combine(Path.GetDirectoryName(typeof(AnalysisProcessLauncherTests).Assembly.Location), "SolviviaCmd.exe"),
                ["pipeAddress"] = pipeAddress,
                ["mg_log"] = false,
                ["output_plot"] = false,
            };
            var dialogs = new Dialogs();
            var data = new AnalysisDataService(null, null, null, new global::Synevan.Shared.Trace.Tracer(null, null));
            var launcher = new AnalysisProcessLauncher(settings, null, data, dialogs);
            var done = new ManualResetEventSlim();
            var analysisComplete = new ManualResetEventSlim();
            launcher.OnComplete += s => done.Set();
            // What the progress dialog and the remote service wait for.
            data.OnAnalysisComplete += (s, a) => analysisComplete.Set();
            launcher.Start();
            var completed = done.Wait(120000);
            Assert.False(launcher.Running);
            return (completed, dialogs.Errors, analysisComplete.Wait(5000));
        }

        [Fact]
        public void LauncherStartsTheAnalysisProgramOnThePipeAndEndsTheRun()
        {
            var r = Run("net.pipe://localhost/SolviVia.Tests/" + Guid.NewGuid().ToString("N"));

            Assert.True(r.Completed);
            Assert.Empty(r.Errors);
        }

        [Fact]
        public void LauncherFailureIsShownAndEndsTheRun()
        {
            // No pipe address (the desktop program without its App.config): the pipe can't be hosted.
            var r = Run(null);

            Assert.True(r.Completed);
            Assert.StartsWith("The analysis could not be started:", Assert.Single(r.Errors));
            Assert.True(r.AnalysisComplete);
        }

        private class Settings : Dictionary<string, object>, ISettingService
        {
            public T Get<T>(string key) => (T)this[key];
            public void Set(string key, object value, bool write = true) => this[key] = value;
            public void Save() { }
        }

        private class Dialogs : IDialogSystem
        {
            public List<string> Errors = new List<string>();
            public void ShowError(string message) => Errors.Add(message);
            public void ShowLicenseRestriction(string message) => Errors.Add(message);
            public void ShowWarn(string message) => Errors.Add(message);
            public void ShowCustomWarn(string message, string title) => Errors.Add(message);
            public bool ShowConfirm(string message) => false;
        }
    }
}
