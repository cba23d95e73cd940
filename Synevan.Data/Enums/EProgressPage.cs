/*
 * Twenty-three distinct pages numbered 0 to 22, from Log to None, with one alias.
 */
namespace Synevan.Data
{
    public enum EProgressPage
    {
        Log,
        VisualiseProperties,
        NonConvergence,
        Results,
        Solver,
        Messages,
        Summary,
        Matrices,
        Default,
        Navigation,
        Diagnose,
        Output,
        Solve,
        Warnings,
        Status,
        Variables,
        UserPlots,
        Current,
        Message,
        Solving,
        EError,
        AnalysisProgress,
        None,
        /// <summary>
        /// Diagnostics carries Diagnose's value 10, so either name selects the same page.
        /// </summary>
        Diagnostics = Diagnose
    }
}
