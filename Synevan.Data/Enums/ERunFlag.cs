namespace Synevan.Data
{
    public enum ERunFlag
    {
        DontRun,
        Run,
        eSolverOK,
        eSolverStopped,
        eSolverFailed,
        // the names the desktop program tests: a stopped run has partial results, a failed one none
        Partial = eSolverStopped,
        Failed = eSolverFailed
    }
}
