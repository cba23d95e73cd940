/*
 * Declares the sink an analysis run reports to: text written to enumerated pages, named progress
 * plots and histograms, step counts, stage and analysis names, progress values, per-stage run
 * flags and termination.
 */
using System.Collections.Generic;

namespace Synevan.Data
{
    /// <summary>
    /// Progress sink of an analysis run: text pages, progress plots, steps and termination.
    /// </summary>
    public interface IAnalysisProgress
    {
        int TotalSteps { get; set; }

        int CurrentStep { get; set; }

        bool MustTerminate { get; set; }

        /// <summary>
        /// Write-only, like StageName, AnalysisName and StageProgress; TotalProgress is the only
        /// progress value that can be read back.
        /// </summary>
        double SolverProgress { set; }

        double TotalProgress { get; }

        string StageName { set; }

        string LastStageName { get; set; }

        string AnalysisName { set; }

        double StageProgress { set; }

        void WriteLine(EProgressPage page, string message);

        void WriteLine(EProgressPage page, string message, EProgressIcon? image);

        void ShowPage(EProgressPage page);

        void ShowPage(string plotPageName);

        void ClearPage(EProgressPage page);

        void ClearPlots();

        /// <summary>
        /// Plots are addressed by page name, the same string that AddProgressPlotLine,
        /// UpdateProgressPlot, UpdatePlotTitles, UpdateHistogram and ShowPage(string) take.
        /// </summary>
        void InitializeProgressPlot(string plotPageName, double minX, double maxX);

        void AddProgressPlotLine(string plotPageName, string seriesName, string color);

        void UpdateProgressPlot(string plotPageName, string name, double x, double y);

        void UpdateProgressPlot(string plotPageName, string name, IEnumerable<double[]> values);

        void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle);

        void UpdateHistogram(string plotPageName, IEnumerable<double[]> values);

        void UpdateRunFlag(string stageID, ERunFlag runFlag);

        void Terminate();
    }
}
