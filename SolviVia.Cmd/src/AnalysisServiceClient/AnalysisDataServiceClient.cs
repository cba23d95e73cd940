using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using SolviVia.Model;
using SolviVia.Model.Interfaces;

namespace SolviVia.Cmd.AnalysisServiceClient
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "AnalysisServiceClient.IAnalysisDataService", CallbackContract = typeof(IAnalysisDataServiceCallback))]
    public interface IAnalysisDataService
    {
        [OperationContract(Action = "http://tempuri.org/IAnalysisPlotService/InitializeProgressPlot", ReplyAction = "http://tempuri.org/IAnalysisPlotService/InitializeProgressPlotResponse")]
        void InitializeProgressPlot(string plotPageName, double minX, double maxX);

        [OperationContract(Action = "http://tempuri.org/IAnalysisPlotService/UpdatePlotTitles", ReplyAction = "http://tempuri.org/IAnalysisPlotService/UpdatePlotTitlesResponse")]
        void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle);

        [OperationContract(Action = "http://tempuri.org/IAnalysisPlotService/UpdateProgressPlot", ReplyAction = "http://tempuri.org/IAnalysisPlotService/UpdateProgressPlotResponse")]
        void UpdateProgressPlot(string plotPageName, string name, double x, double y);

        [OperationContract(Action = "http://tempuri.org/IAnalysisPlotService/UpdateProgressPlots", ReplyAction = "http://tempuri.org/IAnalysisPlotService/UpdateProgressPlotsResponse")]
        void UpdateProgressPlots(string plotPageName, string name, double[][] values);

        [OperationContract(Action = "http://tempuri.org/IAnalysisPlotService/ClearPlots", ReplyAction = "http://tempuri.org/IAnalysisPlotService/ClearPlotsResponse")]
        void ClearPlots();

        [OperationContract(Action = "http://tempuri.org/IAnalysisPlotService/ClearPage", ReplyAction = "http://tempuri.org/IAnalysisPlotService/ClearPageResponse")]
        void ClearPage(Synevan.Data.EProgressPage page);

        [OperationContract(Action = "http://tempuri.org/IAnalysisPlotService/ShowPage", ReplyAction = "http://tempuri.org/IAnalysisPlotService/ShowPageResponse")]
        void ShowPage(string plotPageName);

        [OperationContract(Action = "http://tempuri.org/IAnalysisPlotService/AddProgressPlotLine", ReplyAction = "http://tempuri.org/IAnalysisPlotService/AddProgressPlotLineResponse")]
        void AddProgressPlotLine(string plotPageName, string seriesName, string color);

        [OperationContract(IsOneWay = true, Action = "http://tempuri.org/IAnalysisDataService/OnMessage")]
        void OnMessage(Message[] messages);

        [OperationContract(Action = "http://tempuri.org/IAnalysisDataService/GetInputData", ReplyAction = "http://tempuri.org/IAnalysisDataService/GetInputDataResponse")]
        AnalysisInputRequest GetInputData();

        [OperationContract(Action = "http://tempuri.org/IAnalysisDataService/RegisterClient", ReplyAction = "http://tempuri.org/IAnalysisDataService/RegisterClientResponse")]
        void RegisterClient();

        [OperationContract(Action = "http://tempuri.org/IAnalysisDataService/OnMeshResult", ReplyAction = "http://tempuri.org/IAnalysisDataService/OnMeshResultResponse")]
        void OnMeshResult(MeshResultResponse response);

        [OperationContract(Action = "http://tempuri.org/IAnalysisDataService/OnAnalysisResult", ReplyAction = "http://tempuri.org/IAnalysisDataService/OnAnalysisResultResponse")]
        void OnAnalysisResult(AnalysisResultResponse response);

        [OperationContract(Action = "http://tempuri.org/IAnalysisDataService/UpdateStageStatus", ReplyAction = "http://tempuri.org/IAnalysisDataService/UpdateStageStatusResponse")]
        void UpdateStageStatus(Guid stageId, RunFlag flag);

        [OperationContract(Action = "http://tempuri.org/IAnalysisDataService/UpdateProgress", ReplyAction = "http://tempuri.org/IAnalysisDataService/UpdateProgressResponse")]
        void UpdateProgress(ProgressInfo progress);

        [OperationContract(Action = "http://tempuri.org/IAnalysisDataService/SetStageData", ReplyAction = "http://tempuri.org/IAnalysisDataService/SetStageDataResponse")]
        void SetStageData(Guid stageId, string key, string value);

        [OperationContract(IsOneWay = true, Action = "http://tempuri.org/IAnalysisDataService/OnComplete")]
        void OnComplete();

        [OperationContract(IsOneWay = true, Action = "http://tempuri.org/IAnalysisDataService/Ping")]
        void Ping();
    }

    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface IAnalysisDataServiceCallback
    {
        [OperationContract(IsOneWay = true, Action = "http://tempuri.org/IAnalysisDataService/Close")]
        void Close();

        [OperationContract(IsOneWay = true, Action = "http://tempuri.org/IAnalysisDataService/Stop")]
        void Stop();

        [OperationContract(IsOneWay = true, Action = "http://tempuri.org/IAnalysisDataService/RunAnalysis")]
        void RunAnalysis();

        [OperationContract(Action = "http://tempuri.org/IAnalysisDataService/IsBusy", ReplyAction = "http://tempuri.org/IAnalysisDataService/IsBusyResponse")]
        bool IsBusy();
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "RunFlag", Namespace = "http://schemas.datacontract.org/2004/07/SolviVia.Model")]
    public enum RunFlag : int
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Run = 1,

        [EnumMember]
        Done = 2,

        [EnumMember]
        Stop = 3,

        [EnumMember]
        Fail = 4,
    }
}
