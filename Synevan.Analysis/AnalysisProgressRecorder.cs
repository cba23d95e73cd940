using System;
using System.Collections.Generic;
using System.Threading;
using Synevan.Data;

namespace Synevan.Analysis
{
    /// <summary>
    /// Keeps what an analysis run reports in an AnalysisProgressState (log, solver log, message
    /// lines) with its steps and stage name, sets the run flags reported for the stages ran (on the
    /// thread that made it, the window's), and
    /// tells its viewer through Changed. Plots and page switches have nothing to keep here.
    /// </summary>
    public class AnalysisProgressRecorder : IAnalysisProgress
    {
        public AnalysisProgressState State { get; }

        /// <summary>Raised on the reading thread after each change.</summary>
        public event EventHandler Changed;

        /// <summary>The stages ran, whose run flags the run reports.</summary>
        public List<Stage> Stages { get; set; } = new List<Stage>();

        private readonly SynchronizationContext context = SynchronizationContext.Current;

        public AnalysisProgressRecorder(AnalysisProgressState state)
        {
            State = state;
            if (State.LastProgressMessages == null)
                State.LastProgressMessages = new List<AnalysisProgressState.MessageLine>();
        }

        private int totalSteps, currentStep;
        public int TotalSteps { get { return totalSteps; } set { totalSteps = value; OnChanged(); } }
        public int CurrentStep { get { return currentStep; } set { currentStep = value; OnChanged(); } }
        public bool MustTerminate { get; set; }
        public double Progress { get; private set; }
        public double SolverProgress { set { Progress = value; OnChanged(); } }
        public double StageProgress { set { SolverProgress = value; } }
        public double TotalProgress => TotalSteps == 0 ? 0 : (CurrentStep + Progress) / TotalSteps;
        public string StageName { set { LastStageName = value; OnChanged(); } }
        public string LastStageName { get; set; }
        public string AnalysisName { get; set; }
        public bool Terminated { get; private set; }

        public void WriteLine(EProgressPage page, string message)
        {
            WriteLine(page, message, null);
        }

        public void WriteLine(EProgressPage page, string message, EProgressIcon? image)
        {
            if (page == EProgressPage.Messages)
            {
                State.LastProgressMessages.Add(new AnalysisProgressState.MessageLine { Message = message, ImageType = image });
                if (image.HasValue) State.CriticalIcon = image;
            }
            else if (page == EProgressPage.Solver)
                State.LastProgressSolver += message + Environment.NewLine;
            else
                State.LastProgressLog += message + Environment.NewLine;
            OnChanged();
        }

        public void UpdateRunFlag(string stageID, ERunFlag runFlag)
        {
            var stage = Stages.Find(s => s.GUID.ToString() == stageID);
            if (stage == null) return;
            // the stage list and canvas follow the flag: it is set on the thread that made the recorder
            if (context != null) context.Send(_ => stage.RunFlag = runFlag, null);
            else stage.RunFlag = runFlag;
        }

        public void Terminate()
        {
            Terminated = true;
            OnChanged();
        }

        public void ShowPage(EProgressPage page) { }
        public void ShowPage(string plotPageName) { }
        public void ClearPage(EProgressPage page) { }
        public void ClearPlots() { }
        public void InitializeProgressPlot(string plotPageName, double minX, double maxX) { }
        public void AddProgressPlotLine(string plotPageName, string seriesName, string color) { }
        public void UpdateProgressPlot(string plotPageName, string name, double x, double y) { }
        public void UpdateProgressPlot(string plotPageName, string name, IEnumerable<double[]> values) { }
        public void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle) { }
        public void UpdateHistogram(string plotPageName, IEnumerable<double[]> values) { }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
