namespace SolviVia.RemoteAPI.Contracts
{
    public class AnalysisResult
    {
        public AnalysisExecution Execution;
        /// <summary>Null when the stage got no results.</summary>
        public StageAnalysisResult StageResult;
    }
}
