/*
 * Run outcomes numbered 0 to 5 from Pending; the later names are aliases, e.g. Failed and Error
 * equal Fail (4).
 */
namespace Synevan.Data
{
    public enum EAnalysisStatus
    {
        Pending,
        Done,
        DoneWithWarnings,
        Success,
        Fail,
        Failed = Fail,
        Terminated,
        Error = Fail,
        NotRun = Pending,
        Partial = DoneWithWarnings,
        Passed = Success
    }
}
