using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Synevan.Data;

namespace Synevan.Analysis
{
    /// <summary>
    /// Runs the analysis of a project in the command-line program (Synevan.G2Cmd.exe beside the
    /// application). The returned process is not started yet; its progress comes back through the
    /// named pipe given with /process:.
    /// </summary>
    public class ProcessAnalysisRunner
    {
        public List<Stage> StagesRan { get; private set; } = new List<Stage>();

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
            SynevanProject.AnalysisOutputFilename = file;

            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Synevan.G2Cmd.exe");
            return new Process
            {
                StartInfo = new ProcessStartInfo(exe,
                    "\"" + file + "\" /output:\"" + file + "\" /process:" + Guid.NewGuid().ToString("N"))
                {
                    UseShellExecute = false,
                    CreateNoWindow = true
                },
                EnableRaisingEvents = true
            };
        }
    }
}
