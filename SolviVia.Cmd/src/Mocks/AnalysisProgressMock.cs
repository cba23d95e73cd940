/*
 * A progress sink for both progress interfaces that does almost nothing: plots, pages, run flags
 * and results are ignored, and only text lines reach the wrapped IG3AnalysisProgress, except lines
 * aimed at the message page. Counters and flags are plain stored properties, so callers can set
 * and read them, but nothing in this class acts on them.
 */
using Telmeza.G3.Common;
using Synevan.Data;
using SolviVia.Model;
using SolviVia.Model.Meshing;
using SolviVia.Model.Results;
using System.Collections.Generic;

namespace SolviVia.Cmd.Mocks {
    public class AnalysisProgressMock : IG3AnalysisProgress, IAnalysisProgress {
        /// <summary>
        /// The wrapped progress target; only the two WriteLine overloads use it.
        /// </summary>
        private readonly IG3AnalysisProgress me;

        public AnalysisProgressMock(IG3AnalysisProgress me)
        {
            this.me = me;
        }

        public int TotalSteps { get; set; }
        public int CurrentStep { get; set; }
        public bool MustTerminate { get; set; }
        public double SolverProgress { get; set; }
        /// <summary>
        /// Total progress always reads zero, whatever the step counters hold.
        /// </summary>
        public double TotalProgress { get { return 0; } }
        /// <summary>
        /// Write-only names and stage progress are accepted and discarded.
        /// </summary>
        public string StageName { set { } }
        public string LastStageName { get; set; }
        public string AnalysisName { set { } }
        public double StageProgress { set { } }

        public void AddProgressPlotLine(string plotPageName, string seriesName, string color) {
            
        }

        public void ClearPage(EProgressPage page) {
            
        }

        public void ClearPlots() {
            
        }

        public void InitializeProgressPlot(string plotPageName, double minX, double maxX) {
            
        }

        /// <summary>
        /// Stage and mesh results are neither kept nor forwarded.
        /// </summary>
        public void OnAnalysisResult(System.Guid stageId, G3StageResults analysisResult) {
            
        }

        public void OnMeshResult(System.Guid stageId, MeshResult meshResult) {
            
        }

        public void ShowPage(EProgressPage page) {
            
        }

        public void ShowPage(string plotPageName) {
            
        }

        /// <summary>
        /// Terminate does nothing; MustTerminate changes only when it is set directly.
        /// </summary>
        public void Terminate() {
            
        }

        public void UpdateHistogram(string plotPageName, IEnumerable<double[]> values) {
           
        }

        public void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle) {
            
        }

        public void UpdateProgressPlot(string plotPageName, string name, double x, double y) {
            
        }

        public void UpdateProgressPlot(string plotPageName, string name, IEnumerable<double[]> values) {
           
        }

        public void UpdateRunFlag(System.Guid stageId, RunFlag RunFlag) {
            
        }

        public void UpdateRunFlag(string stageID, ERunFlag runFlag) {
           
        }

        public void WriteLine(EProgressPage page, string message) {
            // Message-page lines are dropped, and every other page is forwarded unchanged.
            if (page == EProgressPage.Message)
                return;
            me.WriteLine(page, message);
        }

        public void WriteLine(EProgressPage page, string message, EProgressIcon? image) {
            if (page == EProgressPage.Message)
                return;
            me.WriteLine(page, message, image);
        }
    }
}
