/*
 * Runs one analysis from command-line arguments and reports failure through a message instead of
 * an exception. RunCommand parses the options, sets the thread culture, and loads the embedded XML
 * resources. It then opens the input project and picks a progress sink: the console logger, or the
 * pipe connector when /process: names a pipe. Next it resolves the output and log paths, runs
 * G2AnalysisRunner's PreRunAnalysis, PerformAnalysis and PostRunAnalysis, and saves the project.
 * The output and log path steps need the project already read, because both read and update it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Xml;
using Synevan.App;
using Synevan.Data;
using Synevan.Licensing;
using Synevan.Localize;
using Synevan.Shared;
using Synevan.App.Data;

namespace Synevan.G2Cmd
{
    public class CommandParser
    {
        private SynevanProject TheProject;

        private string
            InputFilename, OutputFilename, LogFilename;

        /// <summary>
        /// Set by a bare /log; DetermineLogFilename then derives the log name from the input file.
        /// </summary>
        private bool UnnamedLog;

        private string ProcessId;
        private bool Echo;
        private IAnalysisProgress Progress;
        /// <summary>
        /// Public so Program can skip its success line when the project XML is written to standard
        /// output.
        /// </summary>
        public bool ConsoleOut = false;
        private string Culture;

        /// <summary>
        /// RunCommand Method, the entry poin of an program running on the Command Line 
        /// </summary>
        /// <param name="args"></param>
        /// <param name="errorMessage"></param>
        public void RunCommand(string[] args, out string errorMessage)
        {
            errorMessage = null;
            // With no arguments the usage text is returned, because the first argument must be the
            // input file.
            if (args.Length < 1)
            {
                errorMessage = "Usage:\r\n" +
                    "    SybeLix <input_g2x> [/output:output_g2x] [/log[:textfile]] [/echo]";
                return;
            }

            try
            {
                ParseArguments(args);

            }
            catch (Exception e)
            {
                // The exception's own text, including the extension message thrown by
                // ParseArguments, is replaced by this general message.
                errorMessage = "Error parsing the command-line arguments";
                return;
            }

            //*********************************
            // set the culture of the application
            //*********************************
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;
            // The invariant culture stays unless /culture: gave a real name. ParseArguments
            // defaults Culture to "en", and an empty /culture: value counts as whitespace, so both
            // keep the invariant culture.
            if (!string.IsNullOrWhiteSpace(Culture))
            {
                if (Culture == "en" || Culture == "")
                {
                    Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                    Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                }
                else
                {
                    // An unrecognized name makes the CultureInfo constructor throw an
                    // ArgumentException (CultureNotFoundException derives from it), which ends the
                    // run with a message.
                    try
                    {
                        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Culture);
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Culture);
                    }
                    catch (ArgumentException)
                    {
                        errorMessage = "Unknown culture: " + Culture;
                        return;
                    }
                }
            }

            // this only gets the resources that are needed for project serialization (and maybe the IsDesignApproach xml)
            SynevanProject.XmlResources = G2AnalysisRunner.ReadXmlResources( Culture );
            SynevanProject.InitializeResources();

            TextWriter logWriter = null;
            XmlReader reader;
            bool analysisDone = false;

            try
            {
                var settings = new XmlReaderSettings
                               {
                                   IgnoreComments = true,
                                   IgnoreWhitespace = true
                               };
                reader = XmlReader.Create( InputFilename, settings );
            }
            catch ( Exception ex )
            {
                errorMessage = Synevan.Localize.Resources.Apl.Cmd_1 +" "+ InputFilename;
                return;
            }

            try
            {
                // Without /process: the run is console-only. With it, the connector blocks up to
                // 20 s for the viewer and throws if none connects; the general catch then reports
                // that failure with Progress still null and no project read.
                if (String.IsNullOrEmpty(ProcessId))
                    Progress = new ConsoleProgressLogger(Echo);
                else
                {
                    Progress = new AnalysisProgressConnector(ProcessId);
                }

                // ReadProject rethrows licence-type failures raised while reading as an exception
                // carrying a licence message. A null project ends the run with whatever message it
                // set.
                TheProject = G2AnalysisRunner.ReadProject( reader, out errorMessage );
                if ( TheProject == null )
                    return;
                reader.Close();
                // The command-line path replaces the Filename attribute stored in the file.
                TheProject.Filename = InputFilename;
                // Both steps may throw DirectoryNotFoundException, and both write the chosen names
                // back into the project before it is saved.
                DetermineOutputFilename();
                DetermineLogFilename();

                if ( !String.IsNullOrWhiteSpace( LogFilename ) )
                {
                    // File.CreateText overwrites an existing log. The writer is handed to the
                    // concrete sink so that Log-page lines reach the file, but it stays owned here
                    // and is closed in finally.
                    logWriter = File.CreateText( LogFilename );

                    if ( Progress is ConsoleProgressLogger )
                        ( Progress as ConsoleProgressLogger ).LogWriter = logWriter;
                    else if ( Progress is AnalysisProgressConnector )
                        ( Progress as AnalysisProgressConnector ).LogWriter = logWriter;
                }

                // Pipe mode is on exactly when a process id was given; the identity passed is
                // null.
                G2AnalysisRunner runner = new G2AnalysisRunner( Progress, !String.IsNullOrEmpty( ProcessId ),null );

                var queue = runner.PreRunAnalysis( TheProject );
                // PreRunAnalysis returns null when the project is already up to date. The analysis
                // is then skipped, but the project is still saved.
                if ( queue != null )
                {
                    runner.PerformAnalysis( queue );
                    runner.PostRunAnalysis();
                }
                // From here on, a failure counts as happening after the analysis, which selects a
                // different error message below.
                analysisDone = true;

                // Output the project file. If the project file is not written, the user will not
                // know whether the analysis succeeded - and the log file may also not have been written.
                if ( !String.IsNullOrWhiteSpace( OutputFilename ) )
                {
                    TheProject.SaveProject( OutputFilename, true, true, false, null );
                }

                // With /consoleout the project XML also goes to standard output, in addition to
                // any file.
                if ( ConsoleOut )
                    TheProject.SaveProject( Console.Out, true, true, false, null );
            }
            catch ( Synevan.Licensing.LicenseException ex )
            {
                errorMessage = ex.Message;
                if (null!=Progress)
                    SendExceptionInfo( ex, errorMessage );
                return;
            }
            catch ( UnitCodeMismatchException ex )
            {
                if ( null != logWriter )
                    logWriter.WriteLine( ex.Dump() );
                errorMessage = "Executing project in wrong application's culture or language. Please change culture and try again";
                SendExceptionInfo( ex, errorMessage );
                return;
            }
            catch ( Exception ex )
            {
                if ( null != logWriter )
                    logWriter.WriteLine( ex.Dump() );

                // The message shows how far the run got. The cases are: no project read (which
                // includes a failed pipe connection); a log name set but its writer never opened;
                // failure before the analysis finished; or failure after it, where the inner
                // exception's text is preferred.
                if ( TheProject == null )
                    errorMessage = Synevan.Localize.Resources.Apl.Cmd_2;
                else if ( LogFilename != null && logWriter == null )
                    errorMessage = Synevan.Localize.Resources.Apl.Cmd_3 +" "+ LogFilename;
                else
                {
                    if ( !analysisDone )
                        errorMessage = Synevan.Localize.Resources.Apl.Cmd_4;
                    else
                        errorMessage = Synevan.Localize.Resources.Apl.Cmd_5 + (ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                }
                if ( null != Progress )
                    SendExceptionInfo( ex, errorMessage );

                return;
            }
            finally
            {
                // Runs on every exit from the try, including the early return when no project was
                // read, so an opened log is always flushed and closed. SendExceptionInfo in the
                // catches runs before this and can still write to it.
                if ( null != logWriter )
                {
                    logWriter.Flush();
                    logWriter.Close();
                }
            }
        }

        /// <summary>
        /// Strips one pair of surrounding quotes, and only when both are present; the length test
        /// keeps a lone quote character from counting as a pair. A quoted "a b.g2x" gives a b.g2x,
        /// while unquoted names are only trimmed at the end.
        /// </summary>
        private static string RemoveQuotes(string filename)
        {
            if (filename.StartsWith("\"") && filename.EndsWith("\"") && filename.Length > 1)
                return filename.Substring(1, filename.Length - 2);
            return filename.TrimEnd();
        }

        /// <summary>
        /// This function parse the arguments (in their orders; /output: /echo /culture: etc) into fields of the fields above) 
        /// </summary>
        /// <param name="args"></param>
        private void ParseArguments( string[] args )
        {
            // The first argument is always the input file and must end in .g2x, compared
            // case-insensitively.
            InputFilename = RemoveQuotes( args[0] );
            if ( !String.Equals( Path.GetExtension( InputFilename ), ".g2x", StringComparison.InvariantCultureIgnoreCase ) )
            {
                throw new ArgumentException( Synevan.Localize.Resources.Apl.Cmd_6 );
            }

            // Defaults are reset on every call.
            OutputFilename = string.Empty;
            LogFilename = null;
            Echo = false;
            ProcessId = string.Empty;
            Culture = "en";

            // Options are matched on a lower-cased copy, but values are cut from the original
            // argument so path and culture case survive; the Substring offsets equal the prefix
            // lengths (8, 5, 9, 9). Unknown options are ignored, and a repeated option keeps its
            // last value. For example, /Output:"D:\r.g2x" gives D:\r.g2x.
            for ( int i = 1; i < args.Length; i++ )
            {
                var arg = args[i].ToLower();
                if ( arg.StartsWith( "/output:" ) )
                    OutputFilename = RemoveQuotes( args[i].Substring( 8 ) );
                else if ( arg == "/echo" )
                    Echo = true;
                else if ( arg == "/consoleout" )
                    ConsoleOut = true;
                else if ( arg.StartsWith( "/log:" ) )
                    LogFilename = RemoveQuotes( args[i].Substring( 5 ) );
                else if ( arg == "/log" )
                    UnnamedLog = true;
                else if ( arg.StartsWith( "/process:" ) )
                    ProcessId = args[i].Substring( 9 );
                else if ( arg.StartsWith( "/culture:" ) )
                    Culture = args[i].Substring( 9 );
            }
        }

        /// <summary>
        /// handle special case for removing of quotes
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string RemoveQuotesTwo( string name )
        {
            // Unlike RemoveQuotes, this drops a leading and a trailing quote independently, so an
            // unbalanced "abc yields abc.
            if ( name.StartsWith( "\"" ) ) name = name.Substring( 1 );
            if ( name.EndsWith( "\"" ) ) name = name.Substring( 0, name.Length - 1 );
            return name.TrimEnd();
        }

        /// <summary>
        /// modify the arguments so that "/output:(path )" becomes one argument
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        private static string[] PreParseArguments( string[] args )
        {
            // Any argument containing one of these keywords starts a new entry, and arguments
            // without one are appended to the current entry with no separator. For example,
            // in.g2x, /output:C:\My, Dir\o.g2x, /echo gives in.g2x, /output:C:\MyDir\o.g2x, /echo.
            // The first entry holds whatever came before the first keyword.
            var limits = new List<string>() { "/output:", "/echo", "/consoleout",
                "/log:", "/log", "/process:", "/culture:" };
            var pre_args = new List<string>();
            var new_args = "";


            for ( int i = 0; i < args.Length; i++ )
            {
                var piece = args[i].ToLower();
                if ( limits.Any( k => piece.Contains( k ) ) )
                {
                    pre_args.Add( new_args );
                    new_args = RemoveQuotesTwo( args[i] );
                }
                else
                {
                    new_args += RemoveQuotesTwo( args[i] );
                }
            }
            pre_args.Add( new_args );
            return pre_args.ToArray();
        }

        /// <summary>
        /// This function checks whether the directory of the output file exists, if not it throws.
        /// In addition, it deletes an existing output file.
        /// </summary>
        private void DetermineOutputFilename()
        {
            var name = OutputFilename;

            // Name priority: /output: first; then nothing at all when /consoleout is set
            // (OutputFilename stays empty and no file is written); then the project's
            // ResultFilename with .g2x added if missing; then the input name with .results.g2x, so
            // C:\p\a.g2x gives C:\p\a.results.g2x.
            if ( String.IsNullOrWhiteSpace( name ) )
            {
                if ( ConsoleOut )
                    return;
                // if the output name is not defined, check
                if ( String.IsNullOrWhiteSpace( TheProject.ResultFilename ) )
                {
                    // No output filename specified or in the input file; use the input filename
                    // with a ".results.g2x" suffix.
                    name = Path.ChangeExtension( InputFilename, ".results.g2x" );
                }
                else
                {
                    name = TheProject.ResultFilename.TrimEnd();
                    if ( !String.Equals( Path.GetExtension( name ), ".g2x", StringComparison.InvariantCultureIgnoreCase ) )
                        name += ".g2x";
                }
            }
            // The project keeps the name before it is resolved against the input directory, and is
            // marked to save results.
            TheProject.ResultFilename = name;
            TheProject.SaveResults = EYesNo.Yes;

            // Relative names are resolved against the input file's directory without checking that
            // it exists; only rooted names have their directory checked. GetDirectoryName yields
            // null for a root path, hence the fallback to an empty string.
            if ( !Path.IsPathRooted( name ) )
                name = Path.Combine( Path.GetDirectoryName( InputFilename ) ?? "", name );
            else
            {
                var dir = Path.GetDirectoryName( name ) ?? "";
                if ( !Directory.Exists( dir ) )
                    throw new DirectoryNotFoundException( Synevan.Localize.Resources.Apl.Cmd_7 +" "+ dir );
            }
            name = String.Format( "{0}", name );

            // Delete the file to not confuse the user
            File.Delete( name );

            // File.Delete does not throw for a missing file. OutputFilename now holds the resolved
            // path that SaveProject writes to.
            OutputFilename = name;
        }

        private void DetermineLogFilename()
        {
            var name = LogFilename;

            // Priority: /log:name first, then a bare /log, then the project's own log setting.
            // That setting uses the project's LogFilename, or the input name with .txt; .txt is
            // added only when the name has no extension, so run becomes run.txt and run.log stays.
            // With none of these, LogFilename stays null and no log is written.
            if ( String.IsNullOrWhiteSpace( name ) )
            {
                if ( UnnamedLog )
                {
                    name = Path.ChangeExtension( InputFilename, ".txt" );
                }
                else if ( TheProject.SaveLog == EYesNo.Yes )
                {
                    if ( String.IsNullOrWhiteSpace( TheProject.LogFilename ) )
                        name = Path.ChangeExtension( InputFilename, ".txt" );
                    else
                    {
                        name = TheProject.LogFilename.TrimEnd();
                        if ( !Path.HasExtension( name ) )
                            name += ".txt";
                    }
                }
                else
                {
                    LogFilename = null;
                    return;
                }
            }
            // The chosen name is written back to the project and logging is switched on in it.
            // Path resolution then follows the same rules as for the output file.
            TheProject.LogFilename = name;
            TheProject.SaveLog = EYesNo.Yes;

            if ( !Path.IsPathRooted( name ) )
                name = Path.Combine( Path.GetDirectoryName( InputFilename ) ?? "", name );
            else
            {
                var dir = Path.GetDirectoryName( name ) ?? "";
                if ( !Directory.Exists( dir ) )
                    throw new DirectoryNotFoundException( Synevan.Localize.Resources.Apl.Cmd_8 + " "+ dir );
            }
            LogFilename = name;
        }

        /// <summary>
        /// The short message goes to the Messages page with an error icon and the full dump to the
        /// Log page; both sinks also copy Log-page lines to LogWriter when it is set.
        /// </summary>
        private void SendExceptionInfo( Exception ex, string errorMessage )
        {
            Progress.WriteLine( EProgressPage.Messages, errorMessage, EProgressIcon.Error );
            Progress.WriteLine( EProgressPage.Log, ex.Dump() );
        }
    }
}
