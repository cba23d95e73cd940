/*
 * Names an analysis outcome; None, the first member, is the default value.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public enum AnalysisStatus
    {
        None,
        Success,
        Error,
        Terminated
    }
}
