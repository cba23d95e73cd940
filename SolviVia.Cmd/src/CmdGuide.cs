/*
 * Prints command-line help or usage to the console and reports how the analysis run ended. Print
 * decides from the parsed arguments whether a guide was shown, and Complete writes the final
 * success or error line.
 */
namespace SolviVia.Cmd
{
    using Synevan.Shared.Utilities;
    using System;

    public class CmdGuide
    {
        /// <summary>
        /// Returns true when a guide was printed, so the caller can stop before running. Full help
        /// takes precedence over the short usage when "?" is set.
        /// </summary>
        public static bool Print(ArgumentBuilder args)
        {
            if (args.IsSet("?"))
            {
                PrintHelp(args);
                return true;
            }
            // A null or empty project value counts as no project, which prints the short usage
            // instead of running.
            if (string.IsNullOrEmpty(args.Value("project")))
            {
                PrintUsage(args);
                return true;
            }
            return false;
        }

        private static void PrintUsage(ArgumentBuilder args)
        {
            string newLine = Environment.NewLine;
            WriteLine("Usage:" + newLine + "\t" + args.Cmd + " <project.g3x> [/output[:result.g3x]] [/txtoutput[:results.txt]] [/log[:logfile.txt]] [/echo:off]");
            WriteLine("For more help type: prisarel /?");
        }

        private static void PrintHelp(ArgumentBuilder args)
        {
            string newLine = Environment.NewLine;
            WriteLine("Usage:" + newLine + "\t" + args.Cmd + " <project.g3x> [/output[:result.g3x]] [/txtoutput[:results.txt]] [/log[:logfile.txt]] [/echo:off]");
            WriteLine("\tUsing /output the results are stored in the project file being run.");
            WriteLine("\tUsing /output:\"result.g3x\" saving project with results in a separate file.");
            WriteLine("\tUsing /textoutput saving result into the readable text output in the current directory");
            WriteLine("\tUsing /textoutput:\"output.txt\" saving result into the readable text output using provided path");
            WriteLine("\tUsing /log the log is saved to project.log.txt in the current directory");
            WriteLine("\tUsing /log:\"log.txt\" the log is saved using provided path");
            WriteLine("\tUsing /echo:off print to screen is turned off");
        }

        private static void WriteLine(string txt) => Console.WriteLine(txt);

        /// <summary>
        /// A null error means success; otherwise the message and stack trace are printed on one
        /// line.
        /// </summary>
        internal static void Complete(Exception error = null)
        {
            if (error == null)
            {
                WriteLine("The analysis run terminated successfully");
            }
            else
            {
                WriteLine("The analysis run terminated with error: " + error.Message + " " + error.StackTrace);
            }
        }
    }
}
