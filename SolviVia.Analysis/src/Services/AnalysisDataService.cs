/*
 * Implements this application's end of the pipe conversation with the analysis program. The
 * launcher raises OnRun. The program then calls GetInputData for the serialized active project and
 * stage, and RegisterClient so this side can call back. It sends log messages, mesh and result
 * XML, stage status, progress and plot updates, and finally OnComplete. Incoming data is applied
 * to the project's stages or turned into log items, and each kind is announced through its own
 * event. Plot calls are forwarded to the plot service through Ui.Run.
 */
using Synevan.Shared;
using Synevan.Shared.Utilities;
using SolviVia.Common;
using SolviVia.Common.Utils;
using SolviVia.Data;
using SolviVia.Model;
using SolviVia.Model.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace SolviVia.Analysis.Services
{
    /// <summary>
    /// One instance serves every call and WCF runs calls on it one at a time; Single instancing is
    /// also what lets ServiceHost host the object passed to it.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class AnalysisDataService : IAnalysisDataService
    {
        private readonly IProjectManager _projectManager;
        private readonly IProjectSerializer _projectSerializer;
        private readonly IAnalysisPlotService _analysisPlotService;
        private readonly ITracer _tracer;
        /// <summary>
        /// Null until the program calls RegisterClient; read through Client to send commands back.
        /// </summary>
        private IAnalysisDataServiceCallback _client;

        /// <summary>
        /// Called by the launcher at the start of each run, before the program is launched.
        /// </summary>
        internal void RaiseRun()
        {
            OnRun?.Invoke(this, null);
        }

        public AnalysisDataService(IProjectManager projectManager, 
            IProjectSerializer projectSerializer, 
            IAnalysisPlotService analysisPlotService,
            ITracer tracer
            )
        {
            _projectManager = projectManager;
            _projectSerializer = projectSerializer;
            _analysisPlotService = analysisPlotService;
            _tracer = tracer;
        }

        public void OnMessage(Message[] messages)
        {
            // Known codes become category "Message" with their severity, e.g. Code "Warn" gives
            // Category "Message", Severity Warning; any other code, e.g. "Mesh", stays as the
            // category with Severity Message. Matching is case-sensitive.
            var msgCode = new Dictionary<string, Severity>
            {
                { "Message", Severity.Message },
                { "Error", Severity.Error },
                { "Info", Severity.Info },
                { "Warn", Severity.Warning },
            };
            var logs = messages.Select(i =>
            {
                var code = i.Code;
                var severity = Severity.Message;
                // check if it is important messages
                if (msgCode.ContainsKey(i.Code))
                {
                    code = "Message";
                    severity = msgCode[i.Code];
                }
                return new LogItem { Category = code, Severity = severity, Text = i.Text }; })
                .ToList();

            // Every item goes to the shared log, which the launcher clears at each run's start,
            // then the whole batch goes to OnReceiveMessages; a null array throws from Select.
            logs.ForEach(i => LogTextBuilder.Default.WriteLine(i.Category, i.Text, i.Severity));
            OnReceiveMessages?.Invoke(this, logs);
        }

        /// <summary>
        /// Serializes the active project in memory and returns it with only the active stage's id,
        /// so each request asks for that one stage.
        /// </summary>
        public AnalysisInputRequest GetInputData()
        {
            byte[] projectBytes;
            using (var stream = new MemoryStream())
            {
                _projectSerializer.Serialize(stream, _projectManager.ActiveProject);
                stream.Position = 0;
                projectBytes = stream.ToArray();
            }
            return new AnalysisInputRequest
            {
                Stages = new Guid[] { _projectManager.ActiveStage.GUID },
                ProjectBytes = projectBytes
            };
        }

        public void RegisterClient()
        {
            // Works only inside a WCF call on the duplex channel, since OperationContext.Current
            // is null elsewhere; a second call replaces the stored channel.
            _client = OperationContext.Current.GetCallbackChannel<IAnalysisDataServiceCallback>();
        }

        public event EventHandler OnRun;
        public event EventHandler<IEnumerable<LogItem>> OnReceiveMessages;
        public event EventHandler<Stage> OnReceiveMesh;
        public event EventHandler<Stage> OnReceiveResults;
        public event EventHandler<ProgressInfo> OnProgressUpdate;
        public event EventHandler OnAnalysisComplete;

        /// <summary>
        /// Reached when the program sends OnComplete, or directly from the launcher when starting
        /// the run failed.
        /// </summary>
        public void OnComplete()
        {
            _tracer.Trace("Analysis.OnComplete");
            OnAnalysisComplete?.Invoke(this, null);
        }

        public IAnalysisDataServiceCallback Client => _client;

        /// <summary>
        /// The mesh arrives as UTF-8 XML bytes; invalid XML throws from XElement.Parse before any
        /// stage changes, otherwise the stage found by id gets the new Mesh and OnReceiveMesh fires
        /// with it.
        /// </summary>
        public void OnMeshResult(MeshResultResponse response)
        {
            _tracer.Trace($"Analysis.OnMeshResult: {response.StageId}");
            var xmesh = System.Xml.Linq.XElement.Parse(System.Text.Encoding.UTF8.GetString(response.MeshData));
            var meshSerializer = new MeshSerializer();
            var meshResult = meshSerializer.Deserialize(xmesh);
            var stage = _projectManager.FindStageById(response.StageId);
            stage.Mesh = meshResult;

            OnReceiveMesh?.Invoke(this, stage);
        }

        /// <summary>
        /// Same path as OnMeshResult, but replaces the stage's Results and raises OnReceiveResults.
        /// </summary>
        public void OnAnalysisResult(AnalysisResultResponse response)
        {
            _tracer.Trace($"Analysis.OnAnalysisResult: {response.StageId}");
            var xresult = System.Xml.Linq.XElement.Parse(System.Text.Encoding.UTF8.GetString(response.ResultData));
            var serializer = new AnalysisResultSerializer();
            var analysisResults = serializer.Deserialize(xresult);
            var stage = _projectManager.FindStageById(response.StageId);
            stage.Results = analysisResults;

            OnReceiveResults?.Invoke(this, stage);
        }

        public void UpdateStageStatus(Guid stageId, RunFlag flag)
        {
            _projectManager.UpdateStageStatus(stageId, flag);
        }

        public void Ping()
        {
            // do nothing
        }

        /// <summary>
        /// Handlers run on the WCF call's thread; no UI marshalling happens here.
        /// </summary>
        public void UpdateProgress(ProgressInfo progress)
        {
            OnProgressUpdate?.Invoke(this, progress);
        }

        /// <summary>
        /// Each plot operation is handed to Ui.Run with wait: false instead of calling the plot
        /// service on the WCF thread.
        /// </summary>
        public void InitializeProgressPlot(string plotPageName, double minX, double maxX)
        {
            Ui.Run(() => _analysisPlotService.InitializeProgressPlot(plotPageName, minX, maxX), wait: false);
        }

        public void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle)
        {
            Ui.Run(() => _analysisPlotService.UpdatePlotTitles(plotPageName, xtitle, ytitle), wait: false);
        }

        public void UpdateProgressPlot(string plotPageName, string name, double x, double y)
        {
            Ui.Run(() => _analysisPlotService.UpdateProgressPlot(plotPageName, name, x, y), wait: false);
        }

        public void UpdateProgressPlots(string plotPageName, string name, List<double[]> values)
        {
            Ui.Run(() => _analysisPlotService.UpdateProgressPlots(plotPageName, name, values), wait: false);
        }

        public void ClearPlots()
        {
            Ui.Run(() => _analysisPlotService.ClearPlots(), wait: false);
        }

        public void ClearPage(Synevan.Data.EProgressPage page)
        {
            Ui.Run(() => _analysisPlotService.ClearPage(page), wait: false);
        }

        public void ShowPage(string plotPageName)
        {
            Ui.Run(() => _analysisPlotService.ShowPage(plotPageName), wait: false);
        }

        public void AddProgressPlotLine(string plotPageName, string seriesName, string color)
        {
            Ui.Run(() => _analysisPlotService.AddProgressPlotLine(plotPageName, seriesName, color), wait: false);
        }

        /// <summary>
        /// Only the ExtraResultContent key is used, and only once the stage has Results, so it must
        /// follow OnAnalysisResult for that stage; other keys and stages without results are
        /// ignored.
        /// </summary>
        public void SetStageData(Guid stageId, string key, string value)
        {
            var stage = _projectManager.FindStageById(stageId);
            if (key == "ExtraResultContent" && stage.Results != null)
            {
                stage.Results.ExtraResultContent = value;
            }
        }
    }

    /// <summary>
    /// Reply to GetInputData: the serialized project and the ids of the stages to run.
    /// </summary>
    public class AnalysisInputRequest
    {
        public byte[] ProjectBytes { get; set; }
        public Guid[] Stages { get; set; }
    }

    /// <summary>
    /// One stage's mesh as UTF-8 XML bytes, read by OnMeshResult.
    /// </summary>
    public class MeshResultResponse
    {
        public Guid StageId { get; set; }
        public byte[] MeshData { get; set; }
    }

    /// <summary>
    /// One stage's results as UTF-8 XML bytes, read by OnAnalysisResult.
    /// </summary>
    public class AnalysisResultResponse
    {
        public Guid StageId { get; set; }
        public byte[] ResultData { get; set; }
    }

    public class ProgressInfo
    {
        public float PercentComplete { get; set; }
        public string Info { get; set; }
    }

    /// <summary>
    /// One log line from the program; OnMessage maps Code to severity and category.
    /// </summary>
    public class Message
    {
        public string Code { get; set; }
        public string Text { get; set; }
    }

    public class Plot
    {
        public double X { get; set; }
        public double Y { get; set; }
    }
}
