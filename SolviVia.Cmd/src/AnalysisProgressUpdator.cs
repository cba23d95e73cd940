using Telmeza.G3.Common;
using Synevan.Data;
using Synevan.Shared;
using SolviVia.Cmd.AnalysisServiceClient;
using SolviVia.Data;
using SolviVia.Cmd.HookerHandlers;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Meshing;
using SolviVia.Model.Results;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SolviVia.Cmd
{
    /// <summary>
    /// The engine's progress sink in this process: text lines go to the logger, plots to the plot
    /// writer and the data service, progress and stage status to the data service, and mesh and
    /// stage results are set on the project's stage and sent on as UTF-8 XML.
    /// </summary>
    public class AnalysisProgressUpdator : IG3AnalysisProgress, IAnalysisProgress
    {
        private readonly ILogger _logger;
        private readonly IAnalysisDataService _dataService;
        private readonly IProjectQuery _projectQuery;

        private int _currentStep;
        private double _stageProgress;
        private double _solverProgress;
        private string _stageName;
        private string _analysisName;

        public AnalysisProgressUpdator(ILogger logger, IAnalysisDataService dataService, IProjectQuery projectQuery)
        {
            _logger = logger;
            _dataService = dataService;
            _projectQuery = projectQuery;
        }

        /// <summary>
        /// With verbose on, every progress change is also printed to the console.
        /// </summary>
        public bool IsVerbose { get; set; }

        public int TotalSteps { get; set; }

        /// <summary>
        /// A new step starts the stage progress from zero.
        /// </summary>
        public int CurrentStep
        {
            get => _currentStep;
            set
            {
                _currentStep = value;
                _stageProgress = 0;
                ReportProgress();
            }
        }

        public bool MustTerminate { get; set; }

        /// <summary>
        /// The solver's own progress in the running step (0..1); only the verbose line shows it.
        /// </summary>
        public double SolverProgress
        {
            set
            {
                _solverProgress = value;
                ReportProgress();
            }
        }

        /// <summary>
        /// Percent of all steps done, the running step counted by its stage progress (0..1).
        /// </summary>
        public double TotalProgress => TotalSteps > 0 ? Math.Min(100.0, 100.0 * (_currentStep + _stageProgress) / TotalSteps) : 0;

        public string StageName
        {
            set
            {
                _stageName = value;
                ReportProgress();
            }
        }

        public string LastStageName { get; set; }

        public string AnalysisName
        {
            set
            {
                _analysisName = value;
                ReportProgress();
            }
        }

        public double StageProgress
        {
            set
            {
                _stageProgress = Math.Max(0, Math.Min(1, value));
                ReportProgress();
            }
        }

        /// <summary>
        /// Clears the counts and names of an earlier request.
        /// </summary>
        public void Reset()
        {
            TotalSteps = 0;
            _currentStep = 0;
            _stageProgress = 0;
            _solverProgress = 0;
            _stageName = null;
            _analysisName = null;
            LastStageName = null;
            MustTerminate = false;
        }

        private void ReportProgress()
        {
            var info = string.Join(" - ", new[] { _analysisName, _stageName }.Where(i => !string.IsNullOrEmpty(i)));
            var percent = TotalProgress;
            if (IsVerbose)
                Console.WriteLine($"{percent:0.0}% {info} (solver {100 * _solverProgress:0}%)");
            _dataService.UpdateProgress(new ProgressInfo { PercentComplete = (float)percent, Info = info });
        }

        public void WriteLine(EProgressPage page, string message)
        {
            WriteLine(page, message, null);
        }

        /// <summary>
        /// Lines of the log page go through the log correction first, which may drop them. The
        /// page names the message code.
        /// </summary>
        public void WriteLine(EProgressPage page, string message, EProgressIcon? image)
        {
            if (page == EProgressPage.Log && HookerHandler.EPLogCorrection != null)
            {
                message = HookerHandler.EPLogCorrection.CorrectMessage(message);
                if (message == null) return;
            }
            _logger.Info(new AnalysisServiceClient.Message { Code = page.ToString(), Text = message });
        }

        public void ShowPage(EProgressPage page)
        {
            _dataService.ShowPage(page.ToString());
        }

        public void ShowPage(string plotPageName)
        {
            _dataService.ShowPage(plotPageName);
        }

        public void ClearPage(EProgressPage page)
        {
            _dataService.ClearPage(page);
        }

        public void ClearPlots()
        {
            _dataService.ClearPlots();
        }

        public void InitializeProgressPlot(string plotPageName, double minX, double maxX)
        {
            PlotDataWriter.Singleton.InitializeProgressPlot(plotPageName, minX, maxX);
            _dataService.InitializeProgressPlot(plotPageName, minX, maxX);
        }

        public void AddProgressPlotLine(string plotPageName, string seriesName, string color)
        {
            PlotDataWriter.Singleton.AddProgressPlotLine(plotPageName, seriesName, color);
            _dataService.AddProgressPlotLine(plotPageName, seriesName, color);
        }

        public void UpdateProgressPlot(string plotPageName, string name, double x, double y)
        {
            PlotDataWriter.Singleton.UpdateProgressPlot(plotPageName, name, x, y);
            _dataService.UpdateProgressPlot(plotPageName, name, x, y);
        }

        public void UpdateProgressPlot(string plotPageName, string name, IEnumerable<double[]> values)
        {
            var points = values.ToArray();
            PlotDataWriter.Singleton.UpdateProgressPlot(plotPageName, name, points);
            _dataService.UpdateProgressPlots(plotPageName, name, points);
        }

        public void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle)
        {
            PlotDataWriter.Singleton.UpdatePlotTitles(plotPageName, xtitle, ytitle);
            _dataService.UpdatePlotTitles(plotPageName, xtitle, ytitle);
        }

        /// <summary>
        /// The data service has no histogram page, so histograms are not passed on.
        /// </summary>
        public void UpdateHistogram(string plotPageName, IEnumerable<double[]> values)
        {
        }

        public void UpdateRunFlag(string stageID, ERunFlag runFlag)
        {
            _dataService.UpdateStageStatus(Guid.Parse(stageID), (RunFlag)(int)runFlag);
        }

        /// <summary>
        /// The wire flags carry the values of the model's own flags (None, Run, Done, Stop, Fail).
        /// </summary>
        public void UpdateRunFlag(Guid stageId, SolviVia.Model.RunFlag runFlag)
        {
            _projectQuery.FindStageById(stageId).RunFlag = runFlag;
            _dataService.UpdateStageStatus(stageId, (RunFlag)(int)runFlag);
        }

        /// <summary>
        /// The end of the engine's work: the logger is flushed.
        /// </summary>
        public void Terminate()
        {
            _logger.Flush();
        }

        public void OnMeshResult(Guid stageId, MeshResult meshResult)
        {
            _projectQuery.FindStageById(stageId).Mesh = meshResult;
            var xml = new MeshSerializer().Serialize(meshResult);
            _dataService.OnMeshResult(new MeshResultResponse { StageId = stageId, MeshData = Encoding.UTF8.GetBytes(xml.ToString()) });
        }

        /// <summary>
        /// Results are post-processed before they are kept on the stage and sent.
        /// </summary>
        public void OnAnalysisResult(Guid stageId, G3StageResults analysisResult)
        {
            ResultPostProcessor.Default.Process(analysisResult);
            FasdSandHandler.CleanUpResults(analysisResult);
            _projectQuery.FindStageById(stageId).Results = analysisResult;
            var xml = new AnalysisResultSerializer().Serialize(analysisResult);
            _dataService.OnAnalysisResult(new AnalysisResultResponse { StageId = stageId, ResultData = Encoding.UTF8.GetBytes(xml.ToString()) });
        }
    }
}
