using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using Synevan.App;
using Synevan.Data;

namespace Synevan.Analysis
{
    /// <summary>
    /// Runs the analysis of a project in the command-line program the application context names
    /// (AnalysisExecutable). The process reads a temporary copy of the project, writes its progress
    /// to the named pipe given with /process: and its results back into that file.
    /// </summary>
    public class ProcessAnalysisRunner
    {
        public List<Stage> StagesRan { get; private set; } = new List<Stage>();

        /// <summary>The command-line program started; the application context's when it has one.</summary>
        public string AnalysisExecutable { get; set; } = SynevanAppContext.Current?.AnalysisExecutable;

        /// <summary>The temporary project file the last prepared process reads and writes its results to.</summary>
        public string ResultFilename { get; private set; }

        /// <summary>
        /// Saves the project to a temporary file and prepares the analysis process for the stages
        /// flagged to run; null when there is none.
        /// </summary>
        public Process PreRunAnalysis(SynevanProject project)
        {
            StagesRan = project.Stages.Where(s => s.RunFlag == ERunFlag.Run).ToList();
            if (StagesRan.Count == 0)
                return null;

            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + SynevanProject.DefaultExtension);
            project.SaveProject(file, false, false, false, null);
            ResultFilename = file;

            return new Process
            {
                StartInfo = new ProcessStartInfo(AnalysisExecutable,
                    "\"" + file + "\" /output:\"" + file + "\" /process:" + Guid.NewGuid().ToString("N"))
                {
                    UseShellExecute = false,
                    CreateNoWindow = true
                },
                EnableRaisingEvents = true
            };
        }

        /// <summary>
        /// Creates the pipe server the process's /process: argument names, starts the process (with
        /// start, or plainly), applies every line it writes to progress and returns when it has ended.
        /// </summary>
        public void Run(Process process, IAnalysisProgress progress, Action<Process> start = null)
        {
            var arguments = process.StartInfo.Arguments;
            var id = arguments.Substring(arguments.IndexOf("/process:", StringComparison.Ordinal) + 9).Split(' ')[0];
            using (var server = new NamedPipeServerStream(id, PipeDirection.In))
            {
                // the wait has its own thread, so it is under way when the process connects
                var connected = Task.Factory.StartNew(server.WaitForConnection, TaskCreationOptions.LongRunning);
                if (start != null) start(process);
                else process.Start();

                // a process that ends without connecting has written nothing; under load (Mono) the
                // connection of a process that did connect can complete seconds after it ended
                while (!connected.Wait(100))
                    if (process.HasExited && !connected.Wait(10000)) break;
                if (connected.Status == TaskStatus.RanToCompletion)
                    AnalysisPipeReader.Read(server, progress);
                process.WaitForExit();
            }
        }

        /// <summary>
        /// Reads the run flags and results of the results file back into the stages ran (matched by
        /// GUID). The process deletes that file before it runs and writes it when the run ended: when
        /// there is none, the run failed and the stages ran are flagged Failed.
        /// The temporary file is deleted.
        /// </summary>
        public void PostRunAnalysis()
        {
            if (!File.Exists(ResultFilename))
            {
                foreach (var stage in StagesRan)
                    stage.RunFlag = ERunFlag.Failed;
                return;
            }

            var results = new SynevanProject(false);
            using (var reader = XmlReader.Create(ResultFilename))
            {
                reader.MoveToContent();
                results.ReadXml(reader);
            }
            foreach (var stage in StagesRan)
            {
                var result = results.Stages.FirstOrDefault(s => s.GUID == stage.GUID);
                if (result == null) continue;
                stage.RunFlag = result.RunFlag;
                stage.Result = result.Result;
            }
            File.Delete(ResultFilename);
        }
    }
}
