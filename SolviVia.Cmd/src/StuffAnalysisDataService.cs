/*
 * Implements the analysis data service for a run with no remote client. Plot, page, progress,
 * status, registration and ping calls do nothing, and every Task-returning member returns null
 * rather than a Task. Input data is never supplied. Only OnMeshResult and OnAnalysisResult touch
 * their payloads: the first deserializes the mesh bytes and reports through the injected logger,
 * and the second wraps the result bytes in a stream and disposes it. A ConsoleAndRemoteLogger
 * built on this service does not loop when OnMeshResult logs, because its forwarded messages end
 * in OnMessage, which ignores them.
 */
using SolviVia.Cmd.AnalysisServiceClient;
using SolviVia.Data;
using SolviVia.Model.Meshing;
using SolviVia.Model.Results;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace SolviVia.Cmd
{
    // The VelreNex native stand-in declares a global struct Message; the contract's Message is meant.
    using Message = AnalysisServiceClient.Message;

    public class StuffAnalysisDataService : IAnalysisDataService
    {
        /// <summary>
        /// Used only by OnMeshResult, once the mesh bytes have parsed and deserialized.
        /// </summary>
        readonly Synevan.Shared.ILogger _logger;

        public StuffAnalysisDataService(Synevan.Shared.ILogger logger)
        {
            _logger = logger;
        }

        public void InitializeProgressPlot(string plotPageName, double minX, double maxX)
        {
        }

        public Task InitializeProgressPlotAsync(string plotPageName, double minX, double maxX)
        {
            // Returns null instead of a Task, as every async member of this class does. A caller
            // must check for null before awaiting, because awaiting a null Task throws
            // NullReferenceException.
            return null;
        }

        public void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle)
        {
        }

        public Task UpdatePlotTitlesAsync(string plotPageName, string xtitle, string ytitle)
        {
            return null;
        }

        public void UpdateProgressPlot(string plotPageName, string name, double x, double y)
        {
        }

        public Task UpdateProgressPlotAsync(string plotPageName, string name, double x, double y)
        {
            return null;
        }

        public void UpdateProgressPlots(string plotPageName, string name, double[][] values)
        {
        }

        public Task UpdateProgressPlotsAsync(string plotPageName, string name, double[][] values)
        {
            return null;
        }

        public void ClearPlots()
        {
        }

        public Task ClearPlotsAsync()
        {
            return null;
        }

        public void ClearPage(Synevan.Data.EProgressPage page)
        {
        }

        public Task ClearPageAsync(Synevan.Data.EProgressPage page)
        {
            return null;
        }

        public void ShowPage(string plotPageName)
        {
            
        }

        public Task ShowPageAsync(string plotPageName)
        {
            return null;
        }

        public void AddProgressPlotLine(string plotPageName, string seriesName, string color)
        {
        }

        public Task AddProgressPlotLineAsync(string plotPageName, string seriesName, string color)
        {
            return null;
        }

        /// <summary>
        /// Messages are dropped, so a logger using this service keeps only its console and file
        /// output.
        /// </summary>
        public void OnMessage(Message[] messages)
        {
            
        }

        /// <summary>
        /// This null return matches the synchronous OnMessage, which drops the messages.
        /// </summary>
        public Task OnMessageAsync(Message[] messages)
        {
            return null;
        }

        public AnalysisInputRequest GetInputData()
        {
            // Callers asking for input data always get null from this service.
            return null;
        }

        public Task<AnalysisInputRequest> GetInputDataAsync()
        {
            // The Task itself is null here, not a Task holding a null request, so awaiting it
            // fails before any null check on the request.
            return null;
        }

        public void RegisterClient()
        {
        }

        public Task RegisterClientAsync()
        {
            return null;
        }

        /// <summary>
        /// Parses MeshData as XML and deserializes it only to check that it loads; the mesh is
        /// discarded. A null MeshData or malformed XML throws before the log line.
        /// </summary>
        public void OnMeshResult(MeshResultResponse response)
        {
            // The stream reads the byte array from its start, and the using block disposes it even
            // when loading or deserializing throws.
            using (var memStream = new MemoryStream(response.MeshData))
            {
                var serializer = new MeshSerializer();
                var xml = XElement.Load(memStream);
                // The deserialized mesh is not kept. Only an exception signals an unreadable mesh,
                // and that exception also skips the log line.
                serializer.Deserialize(xml);
            }
            _logger.Info("Mesh loaded");
        }

        public Task OnMeshResultAsync(MeshResultResponse response)
        {
            return null;
        }

        public void OnAnalysisResult(AnalysisResultResponse response)
        {
            // The stream is created and disposed, but the result bytes are never read. A null
            // ResultData still throws ArgumentNullException from the MemoryStream constructor.
            using (var memStream = new MemoryStream(response.ResultData))
            {
            }
        }

        public Task OnAnalysisResultAsync(AnalysisResultResponse response)
        {
            return null;
        }

        public void UpdateStageStatus(Guid stageId, RunFlag flag)
        {
        }

        public Task UpdateStageStatusAsync(Guid stageId, RunFlag flag)
        {
            return null;
        }

        public void Ping()
        {
        }

        public Task PingAsync()
        {
            return null;
        }

        public void UpdateProgress(ProgressInfo progress)
        {
        }

        public Task UpdateProgressAsync(ProgressInfo progress)
        {
            return null;
        }

        public void OnComplete()
        {

        }

        public Task OnCompleteAsync()
        {
            return null;
        }

        /// <summary>
        /// The key and value are dropped, so stage data set during the run is not stored anywhere
        /// by this service.
        /// </summary>
        public void SetStageData(Guid stageId, string key, string value)
        {
        }
    }
}
