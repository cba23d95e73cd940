using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SolviVia.Cmd.AnalysisServiceClient
{
    /// <summary>
    /// Duplex client of the desktop program's analysis data service: every call goes over the
    /// channel, and the service calls back through the instance context given here.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class AnalysisDataServiceClient : DuplexClientBase<IAnalysisDataService>, IAnalysisDataService
    {
        public AnalysisDataServiceClient(InstanceContext callbackInstance, Binding binding, EndpointAddress remoteAddress)
            : base(callbackInstance, binding, remoteAddress)
        {
        }

        public void InitializeProgressPlot(string plotPageName, double minX, double maxX) => Channel.InitializeProgressPlot(plotPageName, minX, maxX);

        public void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle) => Channel.UpdatePlotTitles(plotPageName, xtitle, ytitle);

        public void UpdateProgressPlot(string plotPageName, string name, double x, double y) => Channel.UpdateProgressPlot(plotPageName, name, x, y);

        public void UpdateProgressPlots(string plotPageName, string name, double[][] values) => Channel.UpdateProgressPlots(plotPageName, name, values);

        public void ClearPlots() => Channel.ClearPlots();

        public void ClearPage(Synevan.Data.EProgressPage page) => Channel.ClearPage(page);

        public void ShowPage(string plotPageName) => Channel.ShowPage(plotPageName);

        public void AddProgressPlotLine(string plotPageName, string seriesName, string color) => Channel.AddProgressPlotLine(plotPageName, seriesName, color);

        public void OnMessage(Message[] messages) => Channel.OnMessage(messages);

        public AnalysisInputRequest GetInputData() => Channel.GetInputData();

        public void RegisterClient() => Channel.RegisterClient();

        public void OnMeshResult(MeshResultResponse response) => Channel.OnMeshResult(response);

        public void OnAnalysisResult(AnalysisResultResponse response) => Channel.OnAnalysisResult(response);

        public void UpdateStageStatus(Guid stageId, RunFlag flag) => Channel.UpdateStageStatus(stageId, flag);

        public void UpdateProgress(ProgressInfo progress) => Channel.UpdateProgress(progress);

        public void SetStageData(Guid stageId, string key, string value) => Channel.SetStageData(stageId, key, value);

        public void OnComplete() => Channel.OnComplete();

        public void Ping() => Channel.Ping();
    }

    /// <summary>
    /// Receives the desktop program's commands. A run request and a stop request are handed to
    /// whoever set the matching handler; Close stops like Stop. IsBusy answers true while a run
    /// request is being handled.
    /// </summary>
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, UseSynchronizationContext = false)]
    public class AnalysisDataServiceCallback : IAnalysisDataServiceCallback
    {
        private volatile bool _busy;

        public EventHandler OnRunAnalysisRequest { get; set; }

        public EventHandler OnStopRequest { get; set; }

        public void Close()
        {
            Stop();
        }

        public void Stop()
        {
            OnStopRequest?.Invoke(this, EventArgs.Empty);
        }

        public void RunAnalysis()
        {
            _busy = true;
            try
            {
                OnRunAnalysisRequest?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                _busy = false;
            }
        }

        public bool IsBusy()
        {
            return _busy;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "AnalysisInputRequest", Namespace = "http://schemas.datacontract.org/2004/07/SolviVia.Analysis.Services")]
    public class AnalysisInputRequest
    {
        [DataMember]
        public byte[] ProjectBytes { get; set; }

        [DataMember]
        public Guid[] Stages { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "MeshResultResponse", Namespace = "http://schemas.datacontract.org/2004/07/SolviVia.Analysis.Services")]
    public class MeshResultResponse
    {
        [DataMember]
        public byte[] MeshData { get; set; }

        [DataMember]
        public Guid StageId { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "AnalysisResultResponse", Namespace = "http://schemas.datacontract.org/2004/07/SolviVia.Analysis.Services")]
    public class AnalysisResultResponse
    {
        [DataMember]
        public byte[] ResultData { get; set; }

        [DataMember]
        public Guid StageId { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ProgressInfo", Namespace = "http://schemas.datacontract.org/2004/07/SolviVia.Analysis.Services")]
    public class ProgressInfo
    {
        [DataMember]
        public string Info { get; set; }

        [DataMember]
        public float PercentComplete { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "Message", Namespace = "http://schemas.datacontract.org/2004/07/SolviVia.Analysis.Services")]
    public class Message
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Text { get; set; }
    }
}
