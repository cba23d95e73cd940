namespace Synevan.Data
{
    public enum EAnalysisStatus
    {
        Done,
        DoneWithWarnings,
        Fail,
        Failed,
        Terminated,
        Success,
        Pending
    }
}
