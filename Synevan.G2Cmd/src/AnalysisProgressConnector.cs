/*
 * Streams progress from the command-line analysis to a separate viewer process over a named pipe,
 * one UTF-8 text line per update. Property setters send "set_Name=value" lines, and the plot, page
 * and log methods send "Name(arg,...)" lines built by EncodeMethod. Every line goes through
 * WritePipe, which on Windows waits for the reader to empty the pipe before each write. The pipe
 * is opened once in the constructor, so the viewer must already be serving it. When the pipe
 * drops, sends set MustTerminate instead of failing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using Synevan.Data;

namespace Synevan.G2Cmd
{
    /// <summary> Provides the later solver stages with a connection to the
    /// graphical progress view.
    /// </summary>
    public class AnalysisProgressConnector : IAnalysisProgress, IDisposable
    {
        private readonly NamedPipeClientStream PipeClient;

        /// <summary>
        /// Kept so the getter can answer locally; the viewer only receives the value through the
        /// pipe.
        /// </summary>
        private int _totalSteps;
        public int TotalSteps
        {
            get { return _totalSteps; }
            set
            {
                _totalSteps = value;
                WritePipe( "set_TotalSteps=" + value );
            }
        }

        private int _currentStep;
        public int CurrentStep
        {
            get { return _currentStep; }
            set
            {
                _currentStep = value;
                WritePipe( "set_CurrentStep=" + value );
            }
        }

        /// <summary>
        /// Write-only: the value is sent and not kept. The double is concatenated in the thread's
        /// current culture, whereas EncodeMethod formats doubles invariantly.
        /// </summary>
        public double SolverProgress
        {
            set { WritePipe( "set_SolverProgress=" + value ); }
        }

        /// <summary>
        /// Stage progress from the interface is reported through the same "set_SolverProgress="
        /// message.
        /// </summary>
        double IAnalysisProgress.StageProgress
        {
            set { SolverProgress = value; }
        }

        /// <summary>
        /// Get-only and never assigned here, so it stays 0.
        /// </summary>
        public double TotalProgress { get; }

        public string StageName
        {
            set
            {
                // This connection check happens before WritePipe is reached, so a dropped pipe
                // here is silently skipped and does not set MustTerminate.
                if ( PipeClient.IsConnected )
                    WritePipe( "set_StageName=" + value );
            }
        }

        public string AnalysisName
        {
            set
            {
                if ( PipeClient.IsConnected )
                    WritePipe( "set_AnalysisName=" + value );
            }
        }

        public string LastStageName { get; set; }

        public bool MustTerminate { get; set; }

        /// <summary>
        /// processId is the pipe name on the local machine ("."). Connect blocks for up to 20000
        /// ms, and the check after it turns any unconnected state into a TimeoutException, so
        /// construction never completes without a live pipe.
        /// </summary>
        public AnalysisProgressConnector(string processId)
        {
            MustTerminate = false;
            PipeClient = new NamedPipeClientStream(".", processId,
                PipeDirection.Out, PipeOptions.WriteThrough );

            PipeClient.Connect( 20000 ); // Throws an exception on timeout
            if ( !PipeClient.IsConnected )
                throw new TimeoutException( "Cannot connect with the Application" );
        }

        /// <summary>
        /// Serializes series as nested bracket lists, with the points of one series separated by
        /// ';'. string.Join formats each double in the current culture, and replacing ',' with '.'
        /// turns a decimal comma into a point. For example, {1.5, 2} and {3, 4} under a comma
        /// culture give "1,5;2", then "1.5;2", and finally "[[1.5;2][3;4]]".
        /// </summary>
        private string EncodeValues( IEnumerable<Double[]> values )
        {
            var s = new StringBuilder();
            s.Append( '[' );
            foreach ( var v in values )
            {
                s.Append( '[' );
                s.Append( string.Join( ";", v ).Replace( ",", "." ) );
                s.Append( ']' );
            }
            s.Append( ']' );
            return s.ToString();
        }

        /// <summary>
        /// Builds "name(a,b,...)". Enums and nulls go through StringBuilder.Append(object), so an
        /// enum becomes its member name and null becomes empty. For example,
        /// WriteLine(EProgressPage.Log, "x", null) gives "WriteLine(Log,x,)", and
        /// ("UpdateProgressPlot", "P", "s", 0.5, 2.0) gives "UpdateProgressPlot(P,s,0.5,2)".
        /// </summary>
        private string EncodeMethod( string name, params object[] parameters )
        {
            var ms = new StringBuilder();
            ms.Append( name );
            ms.Append( '(' );
            for ( int i = 0; i < parameters.Length; i++ )
            {
                // With the escapes below, a path like C:\a(1) becomes C:\0a\21\3, so the reader
                // can split on commas, parentheses and brackets without ambiguity.
                var p = parameters[i];
                if ( i > 0 ) ms.Append( ',' );
                // Backslash is escaped first so the later "\N" escapes are not doubled. For
                // example "a,b" becomes "a\1b". Doubles use the invariant culture; other values use
                // ToString in the current culture.
                if ( p is string )
                    ms.Append( ( p as string ).Replace( "\\", "\\0" ).Replace( ",", "\\1" )
                        .Replace( "(", "\\2" ).Replace( ")", "\\3" ).Replace( "[", "\\4" ).Replace( "]", "\\5" ) );
                else if ( p is IEnumerable<Double[]> )
                {
                    ms.Append( EncodeValues( p as IEnumerable<Double[]> ) );
                }
                else if ( p is double )
                    ms.Append( ( (double)p ).ToString( CultureInfo.InvariantCulture ) );
                else
                    ms.Append( p );
            }
            ms.Append( ')' );
            return ms.ToString();
        }

        /// <summary>
        /// Sends one CRLF-terminated UTF-8 line. A lost connection sets MustTerminate and drops the
        /// message. A write that throws is swallowed without setting it, so callers never see pipe
        /// exceptions.
        /// </summary>
        private void WritePipe( string message )
        {
            if ( !PipeClient.IsConnected )
            {
                MustTerminate = true;
                return;
            }

            try
            {
                // Waiting first ensures the previous line has been read before this one is
                // written.
                DrainPipe();

                var buf = Encoding.UTF8.GetBytes( message + "\r\n" );
                PipeClient.Write( buf, 0, buf.Length );
            }
            catch
            {
            }
        }

        private void WritePipeCallback( IAsyncResult ar )
        {
            if ( PipeClient.IsConnected )
                PipeClient.EndWrite( ar );
        }

        public void InitializeProgressPlot( string plotPageName, double minX, double maxX )
        {
            WritePipe( EncodeMethod("InitializeProgressPlot", plotPageName, minX, maxX) );
        }

        public void AddProgressPlotLine( string plotPageName, string seriesName, string color )
        {
            WritePipe( EncodeMethod("AddProgressPlotLine", plotPageName, seriesName, color) );
        }

        public void UpdateProgressPlot( string plotPageName, string name, double x, double y )
        {
            WritePipe( EncodeMethod("UpdateProgressPlot", plotPageName, name, x, y) );
        }

        public void UpdateProgressPlot( string plotPageName, string name, IEnumerable<double[]> values )
        {
            WritePipe( EncodeMethod("UpdateProgressPlot", plotPageName, name, values) );
        }

        public void UpdatePlotTitles( string plotPageName, string xtitle, string ytitle )
        {
            WritePipe( EncodeMethod( "UpdatePlotTitles", plotPageName, xtitle, ytitle ) );
        }

        public void WriteLine( EProgressPage page, string message )
        {
            // Log-page lines are also copied to LogWriter, so the log file receives them
            // regardless of what the viewer does with the pipe message.
            WritePipe( EncodeMethod("WriteLine", page, message) );

            if ( page == EProgressPage.Log && LogWriter != null )
                LogWriter.WriteLine( message );
        }

        public void WriteLine( EProgressPage page, string message, EProgressIcon? image )
        {
            WritePipe( EncodeMethod("WriteLine", page, message, image) );

            if ( page == EProgressPage.Log && LogWriter != null )
                LogWriter.WriteLine( message );
        }

        public void ShowPage( EProgressPage page )
        {
            WritePipe( EncodeMethod("ShowPage", page) );
        }

        public void ShowPage( string plotPageName )
        {
            WritePipe( EncodeMethod( "ShowPage", plotPageName ) );
        }

        public void UpdateHistogram( string plotPageName, IEnumerable<double[] > values )
        {
            var cmd = EncodeMethod("UpdateHistogram", plotPageName, values);
            
            WritePipe( cmd );
        }

        public void Terminate()
        {
            // The extra drain after the final message waits until the viewer has read it before
            // returning.
            WritePipe("Terminate()");
            if ( PipeClient.IsConnected )
                DrainPipe();
        }

        /// <summary>
        /// Mono on Unix has no pipe drain (its pipes are sockets, which keep the order of the
        /// messages without it): there the wait is left out.
        /// </summary>
        private void DrainPipe()
        {
            if ( Environment.OSVersion.Platform == PlatformID.Win32NT )
                PipeClient.WaitForPipeDrain();
        }

        public void ClearPage(EProgressPage page)
        {
            WritePipe(EncodeMethod("ClearPage", page));
        }

        public void ClearPlots()
        {
            WritePipe(EncodeMethod("ClearPlots"));
        }

        public void UpdateRunFlag(string stageID, ERunFlag runFlag)
        {
            WritePipe(EncodeMethod("UpdateRunFlag", stageID, runFlag));
        }

        /// <summary>
        /// Only the pipe is released; LogWriter is not closed here, because CommandParser flushes
        /// and closes it.
        /// </summary>
        public void Dispose()
        {
            if (PipeClient != null)
                PipeClient.Dispose();
        }

        /// <summary>
        /// Set by CommandParser when a log file is in use; while null, Log-page lines go only to
        /// the pipe.
        /// </summary>
        public TextWriter LogWriter { get; set; }
    }
}
