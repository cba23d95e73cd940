namespace Synevan.Data
{
    /// <summary>
    /// A phase of an analysis run.
    /// </summary>
    public enum EAnalysisPhase
    {
    }
}
