/*
 * Implements the progress interface for runs without a viewer: only Log-page lines have any
 * effect. They are written to LogWriter when it is set and echoed to the console when echo is on.
 * Plot, page, run-flag and terminate calls do nothing, and the properties only store their values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Synevan.Data;

namespace Synevan.G2Cmd
{
    /// <summary> Outputs solver progress messages to the console, or no output if
    /// not in verbose mode.
    /// </summary>
    public class ConsoleProgressLogger : IAnalysisProgress
    {
        private readonly bool IsEcho;

        public void WriteLine( EProgressPage page, string message )
        {
            // Lines for any other page, such as the Messages page used for errors, are dropped;
            // RunCommand returns those errors to its caller instead.
            if ( page == EProgressPage.Log )
            {
                if ( null != LogWriter )
                    LogWriter.WriteLine( message );

                if ( IsEcho )
                    Console.WriteLine( message );
            }
        }

        public void WriteLine( EProgressPage page, string message, EProgressIcon? image )
        {
            // The icon has no console form and is ignored.
            WriteLine( page, message );
        }

        public void Terminate()
        { }

        public void ShowPage( EProgressPage page )
        { }

        public void ShowPage( string plotPageName )
        { }

        public void UpdateHistogram( string plotPageName, IEnumerable<double[]> values )
        { }

        public void UpdateProgressPlot( string plotPageName, string name, IEnumerable<double[]> values )
        { }
        public void UpdatePlotTitles( string plotPageName, string xtitle, string ytitle )
        { }

        public void InitializeProgressPlot( string plotPageName, double minX, double maxX )
        { }

        public void AddProgressPlotLine( string plotPageName, string seriesName, string color )
        { }

        public void UpdateProgressPlot( string plotPageName, string name, double x, double y )
        { }

        public void UpdateRunFlag( string stageID, ERunFlag runFlag )
        { }

        public void ClearPage( EProgressPage page )
        { }

        public void ClearPlots()
        { }

        public int TotalSteps { get; set; }
        public int CurrentStep { get; set; }
        /// <summary>
        /// Setters without public getters store values that nothing here reads; stage progress is
        /// forwarded to this same slot.
        /// </summary>
        public double SolverProgress { private get; set; }
        double IAnalysisProgress.StageProgress { set { SolverProgress = value; } }
        /// <summary>
        /// Get-only and never assigned, so it stays 0.
        /// </summary>
        public double TotalProgress { get; }
        public string StageName { private get; set; }
        public string LastStageName { get; set; }
        public string AnalysisName { private get; set; }
        public bool MustTerminate { get; set; }
        /// <summary>
        /// Assigned by CommandParser, which also closes it.
        /// </summary>
        public TextWriter LogWriter { get; set; }

        public ConsoleProgressLogger( bool verbose )
        {
            IsEcho = verbose;
        }
    }
}
