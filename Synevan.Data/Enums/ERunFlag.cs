namespace Synevan.Data
{
    public enum ERunFlag
    {
        DontRun,
        Run,
        eSolverOK,
        eSolverStopped,
        eSolverFailed
    }
}
