/*
 * Defines the duplex WCF contract carried over the named pipe between this application and the
 * analysis program. The program calls the IAnalysisDataService operations, including the inherited
 * plot ones, to fetch input and push messages, meshes, results, progress and plot data. This side
 * calls back through IAnalysisDataServiceCallback on the channel the program registered. Client
 * and the events have no OperationContract, so they exist only in-process.
 */
using Synevan.Data;
using Synevan.Shared;
using SolviVia.Model;
using Stage = SolviVia.Model.Stage;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace SolviVia.Analysis.Services
{
    /// <summary>
    /// Inheriting IAnalysisPlotService puts the plot operations on the same endpoint as the data
    /// operations.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IAnalysisDataServiceCallback))]
    public interface IAnalysisDataService : IAnalysisPlotService
    {
        #region Server Calls
        /// <summary>
        /// One-way: the program does not wait for messages to be logged.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnMessage(Message[] messages);

        /// <summary>
        /// Operations without IsOneWay are request-reply, so the caller waits until the method
        /// returns or faults.
        /// </summary>
        [OperationContract]
        AnalysisInputRequest GetInputData();

        /// <summary>
        /// Must be called before Client can be used to send commands back.
        /// </summary>
        [OperationContract]
        void RegisterClient();

        [OperationContract]
        void OnMeshResult(MeshResultResponse response);

        [OperationContract]
        void OnAnalysisResult(AnalysisResultResponse response);

        [OperationContract]
        void UpdateStageStatus(Guid stageId, RunFlag flag);

        [OperationContract]
        void UpdateProgress(ProgressInfo progress);

        [OperationContract]
        void SetStageData(Guid stageId, string key, string value);

        /// <summary>
        /// One-way, so the program gets no reply when completion is handled.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnComplete();
        #endregion

        IAnalysisDataServiceCallback Client { get; }


        #region Client Calls
        [OperationContract(IsOneWay = true)]
        void Ping();
        #endregion


        #region Event Handlers
        event EventHandler OnRun;

        event EventHandler<IEnumerable<LogItem>> OnReceiveMessages;

        event EventHandler<Stage> OnReceiveMesh;

        event EventHandler<Stage> OnReceiveResults;

        event EventHandler<ProgressInfo> OnProgressUpdate;

        event EventHandler OnAnalysisComplete;
        #endregion
    }

    /// <summary>
    /// Commands sent to the analysis program through Client; of these only IsBusy waits for a
    /// reply.
    /// </summary>
    [ServiceContract]
    public interface IAnalysisDataServiceCallback
    {
        [OperationContract(IsOneWay = true)]
        void Close();

        [OperationContract(IsOneWay = true)]
        void Stop();

        [OperationContract(IsOneWay = true)]
        void RunAnalysis();

        [OperationContract]
        bool IsBusy();
    }

    [ServiceContract]
    public interface IAnalysisPlotService
    {
        [OperationContract]
        void InitializeProgressPlot(string plotPageName, double minX, double maxX);

        [OperationContract]
        void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle);

        [OperationContract]
        void UpdateProgressPlot(string plotPageName, string name, double x, double y);

        [OperationContract]
        void UpdateProgressPlots(string plotPageName, string name, List<double[]> values);

        [OperationContract]
        void ClearPlots();

        [OperationContract]
        void ClearPage(EProgressPage page);

        [OperationContract]
        void ShowPage(string plotPageName);

        [OperationContract]
        void AddProgressPlotLine(string plotPageName, string seriesName, string color);
    }
}
