namespace SolviVia.RemoteAPI.Contracts
{
    public class AnalysisResult
    {
    }
}
