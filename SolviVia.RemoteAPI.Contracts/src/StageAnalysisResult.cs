/*
 * Bundles what a stage analysis gives back: critical values, result groups, the analysis status,
 * the stage and extra result content as text.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class StageAnalysisResult
    {
        public CriticalValueCollection CriticalValue;
        public ResultGroupCollection ResultGroups;
        public AnalysisStatus AnalysisStatus;
        public Stage Stage;
        public string ExtraResultContent;
    }
}
