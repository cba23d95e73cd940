using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Synevan.Data;

namespace Synevan.Analysis
{
    /// <summary>
    /// Runs the analysis of a list of project files one after another, in the background, through
    /// the process runner; the results file a run writes (the project with its results) replaces
    /// the project file. What the runs report is kept in State.
    /// </summary>
    public static class BatchScheduler
    {
        public static bool IsRunning { get; private set; }

        /// <summary>What the last (or running) batch reported; null before the first batch.</summary>
        public static AnalysisProgressState State { get; private set; }

        /// <summary>Raised (on the batch thread) when the last project of the batch has run.</summary>
        public static event EventHandler BatchRunFinished;

        /// <summary>
        /// Starts the batch run of the project files; false (nothing started) while a batch runs.
        /// </summary>
        public static bool Execute(string[] filenames)
        {
            if (IsRunning)
                return false;
            IsRunning = true;
            State = new AnalysisProgressState();
            var progress = new AnalysisProgressRecorder(State);
            new Thread(() => Run(filenames, progress)) { IsBackground = true }.Start();
            return true;
        }

        private static void Run(string[] filenames, AnalysisProgressRecorder progress)
        {
            foreach (var filename in filenames)
            {
                progress.WriteLine(EProgressPage.Log, filename);
                try
                {
                    var project = new SynevanProject(false);
                    using (var reader = XmlReader.Create(filename))
                    {
                        reader.MoveToContent();
                        project.ReadXml(reader);
                    }
                    project.Filename = filename;

                    var runner = new ProcessAnalysisRunner();
                    var process = runner.PreRunAnalysis(project);
                    if (process == null)
                        continue;
                    progress.Stages = runner.StagesRan;
                    runner.Run(process, progress);
                    if (File.Exists(runner.ResultFilename))
                        File.Copy(runner.ResultFilename, filename, true);
                    runner.PostRunAnalysis();
                }
                catch (Exception ex)
                {
                    progress.WriteLine(EProgressPage.Messages, filename + ": " + ex.Message, EProgressIcon.Error);
                }
            }
            IsRunning = false;
            BatchRunFinished?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>Shows what the running batch has reported so far.</summary>
        public static void ShowDialog()
        {
            new Window
            {
                Title = "Batch run",
                Width = 600,
                Height = 400,
                Content = new TextBox { Text = State.LastProgressLog, IsReadOnly = true, VerticalScrollBarVisibility = ScrollBarVisibility.Auto }
            }.ShowDialog();
        }
    }
}
