using Telmeza.G3.Common;
using Synevan.Shared;
using Synevan.Shared.Utilities;
using SolviVia.Cmd.AnalysisServiceClient;
using SolviVia.Data;
using SolviVia.Model;
using SolviVia.Model.Interfaces;
using SolviVia.Model.ResultExtension;
using System;
using System.IO;
using System.Linq;

namespace SolviVia.Cmd
{
    /// <summary>
    /// Runs one analysis request: the project's active stages are written as the engine's discrete
    /// model and G3Project runs them, reporting through the progress updator. Afterwards the extra
    /// results are built (/extra_result), the plot file is written (/output_plot), the project with
    /// its results is saved (/output, /txtoutput), the hooks are cleared and the run is marked complete.
    /// </summary>
    public class AnalysisProcessor
    {
        private readonly ILogger _logger;
        private readonly AnalysisProgressUpdator _progress;
        private readonly DiscreteModelSerializer _discreteModelSerializer;
        private readonly ArgumentBuilder _args;
        private readonly IProjectSerializer _projectSerializer;
        private readonly IAnalysisDataService _dataService;
        private readonly bool _isPipe;
        private bool _complete;

        public AnalysisProcessor(ILogger logger, AnalysisProgressUpdator progress, DiscreteModelSerializer discreteModelSerializer,
            ArgumentBuilder args, IProjectSerializer projectSerializer, IAnalysisDataService dataService, bool isPipe)
        {
            _logger = logger;
            _progress = progress;
            _discreteModelSerializer = discreteModelSerializer;
            _args = args;
            _projectSerializer = projectSerializer;
            _dataService = dataService;
            _isPipe = isPipe;
        }

        /// <summary>
        /// The project stream is the file the project was read from; discrete stages are copied
        /// from it into the engine's model. Errors of the run are logged and reported, not thrown.
        /// </summary>
        public void Run(Project project, Stream projectData)
        {
            _complete = false;
            Exception error = null;
            try
            {
                PlotDataWriter.Singleton.SetProject(project);
                using (var model = new MemoryStream())
                {
                    _discreteModelSerializer.SerializeProject(project, model, projectData);
                    model.Position = 0;
                    _logger.Info("Running analysis");
                    G3Project.PerformAnalysis(model, _progress);
                }
            }
            catch (Exception ex)
            {
                error = ex;
                _logger.Error(ex);
            }
            finally
            {
                try
                {
                    HookerHandler.ExtraResultHooker.CloseAllStreams();
                    if (_args.IsSet("extra_result"))
                        BuildExtraResults(project);
                    HookerHandler.Clear();
                    PlotDataWriter.Singleton.Complete();
                    if (error == null && !_isPipe && _args.IsSet("output"))
                        SaveOutput(project);
                    if (error == null && !_isPipe && _args.IsSet("txtoutput"))
                        SaveTextOutput(project);
                }
                catch (Exception ex)
                {
                    if (error == null) error = ex;
                    _logger.Error(ex);
                }
                MarkComplete();
                CmdGuide.Complete(error);
            }
        }

        private void BuildExtraResults(Project project)
        {
            foreach (var stage in project.Stages.Where(s => s.Results != null))
            {
                var extraResult = new ExtraResultBuilder().Build(stage);
                if (extraResult == null) continue;
                stage.Results.ExtraResult = extraResult;
                _dataService.SetStageData(stage.GUID, "ExtraResultContent", new ExtraResultTextWriter().Write(extraResult));
            }
        }

        /// <summary>
        /// A bare /output saves into the project file that was run. In pipe mode there is no project
        /// file: the results go over the pipe, so /output is not used.
        /// </summary>
        private void SaveOutput(Project project)
        {
            var file = _args.Value("output");
            if (string.IsNullOrEmpty(file)) file = _args.Value("project");
            if (string.IsNullOrEmpty(file)) return;
            using (var stream = File.Create(file))
                _projectSerializer.Serialize(stream, project);
            _logger.Info("Results saved to " + file);
        }

        /// <summary>
        /// The readable results of every stage that has them; a bare /txtoutput writes
        /// results.txt in the current directory.
        /// </summary>
        private void SaveTextOutput(Project project)
        {
            var file = _args.Value("txtoutput");
            if (string.IsNullOrEmpty(file)) file = "results.txt";
            var writer = new ResultTextWriter();
            File.WriteAllText(file, string.Concat(project.Stages
                .Where(s => s.Results != null)
                .Select(s => writer.Write(s, s.Results))));
            _logger.Info("Results written to " + file);
        }

        /// <summary>
        /// Stops a running analysis at its next check and tells the data service, once per run,
        /// that the run is complete.
        /// </summary>
        public void MarkComplete()
        {
            _progress.MustTerminate = true;
            if (_complete) return;
            _complete = true;
            _dataService.OnComplete();
        }
    }
}
