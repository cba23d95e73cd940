using System;
using System.Diagnostics;
using System.IO;
using Synevan.Analysis;
using Synevan.Data;
using Synevan.G2Cmd;
using Xunit;
using ProcessManager = WelviRel.ProcessManager;

namespace SolviVia.Tests.SynevanAnalysis
{
    /// <summary>
    /// The desktop program's analysis run: the process runner starts the built 2-D command line
    /// (copied with its libraries into the test output folder) on a saved copy of the project, as
    /// WelviRel does (through its ProcessManager), and reads its progress lines from the named pipe.
    /// </summary>
    public class ProcessAnalysisRunnerTests
    {
        [Fact]
        public void RunReadsThePipeAndFlagsTheStageFailedAtTheLicenceRefusal()
        {
            SynevanProject.DefaultExtension = ".g2x";
            var project = new SynevanProject(false);
            var stage = new Stage { Name = "Stage 1", RunFlag = ERunFlag.Run };
            project.Stages.Add(stage);
            var runner = new ProcessAnalysisRunner { AnalysisExecutable = Path.Combine(Path.GetDirectoryName(typeof(ProcessAnalysisRunnerTests).Assembly.Location), "WelviRelCmd.exe") };
            var log = new StringWriter();

            var process = runner.PreRunAnalysis(project);
            runner.Run(process, new ConsoleProgressLogger(false) { LogWriter = log }, ProcessManager.Start);
            runner.PostRunAnalysis();

            Assert.Contains("LicensingException", log.ToString());
            Assert.Equal(ERunFlag.Failed, stage.RunFlag);
        }

        [Fact]
        public void PipeTextIsUnescaped()
        {
            var log = new StringWriter();

            AnalysisPipeReader.Apply("WriteLine(Log,a\\1b \\2c\\3 \\0)", new ConsoleProgressLogger(false) { LogWriter = log });

            Assert.Equal("a,b (c) \\" + Environment.NewLine, log.ToString());
        }

        [Fact]
        public void TerminateAllEndsTheProcessesStillRunning()
        {
            var process = new Process { StartInfo = new ProcessStartInfo("sleep", "60") { UseShellExecute = false } };
            ProcessManager.Start(process);

            ProcessManager.TerminateAll();

            Assert.True(process.WaitForExit(10000));
        }
    }
}
