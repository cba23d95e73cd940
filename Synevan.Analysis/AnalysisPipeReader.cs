/*
 * Turns the text lines a progress writer sends over a stream into calls on an IAnalysisProgress
 * sink. Read gathers lines into messages and hands each finished message to Apply. A message is
 * finished when it starts with set_ or ends with a closing parenthesis. Apply either sets one of
 * five properties or dispatches a call by its name and argument count, decoding the arguments with
 * Page, Number, Text and Values. Text undoes the writer's backslash escapes, so commas and
 * parentheses inside a text neither split the arguments nor end the call early.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Synevan.Data;

namespace Synevan.Analysis
{
    /// <summary>
    /// Reads the progress lines the command-line program writes to its pipe (UTF-8 lines: a
    /// "set_Name=value" property or a "Method(arg,...)" call) and applies each to a progress sink.
    /// </summary>
    public static class AnalysisPipeReader
    {
        /// <summary>
        /// Applies every message of the pipe to progress until the writer closes it. A call's text
        /// may hold line breaks (an exception dump): its own parentheses are escaped, so the call
        /// goes on until a line ends with its closing parenthesis.
        /// </summary>
        public static void Read(Stream pipe, IAnalysisProgress progress)
        {
            var reader = new StreamReader(pipe, Encoding.UTF8);
            string line, message = null;
            // ReadLine returns null only once the writer closes the stream. A message still
            // pending at that point is never applied.
            while ((line = reader.ReadLine()) != null)
            {
                // A pending message takes the next line after a line break, which restores text
                // that spans several lines.
                message = message == null ? line : message + Environment.NewLine + line;
                // Example: "WriteLine(P,Failed:" is held back, and the next line "at X)" completes
                // the call. A set_ line is applied at once.
                if (!message.StartsWith("set_") && !message.EndsWith(")"))
                    continue;
                Apply(message, progress);
                message = null;
            }
        }

        /// <summary>Applies one line to progress; a line of another form is ignored.</summary>
        public static void Apply(string line, IAnalysisProgress progress)
        {
            var eq = line.IndexOf('=');
            // "set_" holds no '=', so a found '=' is at index 4 or later. For "set_CurrentStep=3",
            // eq is 15, the name is "CurrentStep" and the value is "3".
            if (line.StartsWith("set_") && eq > 0)
            {
                var value = line.Substring(eq + 1);
                switch (line.Substring(4, eq - 4))
                {
                    // Numbers use the invariant culture, so a decimal point is expected whatever
                    // the locale. A malformed number throws out of Apply and Read.
                    case "TotalSteps": progress.TotalSteps = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "CurrentStep": progress.CurrentStep = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "SolverProgress": progress.SolverProgress = double.Parse(value, CultureInfo.InvariantCulture); break;
                    case "StageName": progress.StageName = value; break;
                    case "AnalysisName": progress.AnalysisName = value; break;
                }
                // Unknown property names are ignored, and a set_ line is never treated as a call.
                return;
            }

            var open = line.IndexOf('(');
            if (open < 0 || !line.EndsWith(")"))
                return;
            // The body is everything between the first '(' and the final ')'.
            var body = line.Substring(open + 1, line.Length - open - 2);
            // An empty body gives no arguments, so "Terminate()" keys as "Terminate/0". Otherwise
            // there is one more argument than there are commas, so "F(a,b)" keys as "F/2".
            var args = body.Length == 0 ? new string[0] : body.Split(',');
            // Keying on the name plus the count is what tells apart the two forms of WriteLine and
            // UpdateProgressPlot. An unknown key is ignored.
            switch (line.Substring(0, open) + "/" + args.Length)
            {
                case "WriteLine/2": progress.WriteLine(Page(args[0]), Text(args[1])); break;
                case "WriteLine/3":
                    progress.WriteLine(Page(args[0]), Text(args[1]),
                        args[2].Length == 0 ? (EProgressIcon?)null : (EProgressIcon)Enum.Parse(typeof(EProgressIcon), args[2]));
                    break;
                case "ShowPage/1":
                    EProgressPage page;
                    // A name of an EProgressPage member shows that page. Any other text is
                    // unescaped and passed on as a page name.
                    if (Enum.TryParse(args[0], out page)) progress.ShowPage(page);
                    else progress.ShowPage(Text(args[0]));
                    break;
                case "ClearPage/1": progress.ClearPage(Page(args[0])); break;
                case "ClearPlots/0": progress.ClearPlots(); break;
                case "InitializeProgressPlot/3": progress.InitializeProgressPlot(Text(args[0]), Number(args[1]), Number(args[2])); break;
                case "AddProgressPlotLine/3": progress.AddProgressPlotLine(Text(args[0]), Text(args[1]), Text(args[2])); break;
                case "UpdateProgressPlot/4": progress.UpdateProgressPlot(Text(args[0]), Text(args[1]), Number(args[2]), Number(args[3])); break;
                // The three-argument form takes a bracketed table of rows in place of two numbers.
                case "UpdateProgressPlot/3": progress.UpdateProgressPlot(Text(args[0]), Text(args[1]), Values(args[2])); break;
                case "UpdatePlotTitles/3": progress.UpdatePlotTitles(Text(args[0]), Text(args[1]), Text(args[2])); break;
                case "UpdateHistogram/2": progress.UpdateHistogram(Text(args[0]), Values(args[1])); break;
                case "UpdateRunFlag/2": progress.UpdateRunFlag(Text(args[0]), (ERunFlag)Enum.Parse(typeof(ERunFlag), args[1])); break;
                case "Terminate/0": progress.Terminate(); break;
            }
        }

        private static EProgressPage Page(string arg)
        {
            // Enum.Parse throws on a name that is not in EProgressPage. The argument is not
            // unescaped.
            return (EProgressPage)Enum.Parse(typeof(EProgressPage), arg);
        }

        private static double Number(string arg)
        {
            return double.Parse(arg, CultureInfo.InvariantCulture);
        }

        /// <summary>Undoes the writer's escapes: \0 backslash, \1 comma, \2 \3 parentheses, \4 \5 brackets.</summary>
        private static string Text(string arg)
        {
            var text = new StringBuilder();
            for (var i = 0; i < arg.Length; i++)
            {
                // Only \0 to \5 are escapes, each picking its character by index from the six
                // listed, so "\1" becomes ','. A backslash before anything else, or at the end, is
                // kept as it is.
                if (arg[i] == '\\' && i + 1 < arg.Length && arg[i + 1] >= '0' && arg[i + 1] <= '5')
                    text.Append("\\,()[]"[arg[++i] - '0']);
                else
                    text.Append(arg[i]);
            }
            return text.ToString();
        }

        /// <summary>Reads "[[x;y][x;y]]" into its rows.</summary>
        private static IEnumerable<double[]> Values(string arg)
        {
            // Example: "[[1;2][3;4]]" trims to "1;2][3;4" and splits into the rows {1,2} and
            // {3,4}. ToList parses at once, so errors surface inside Apply.
            return arg.Trim('[', ']').Split(new[] { "][" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(row => row.Split(';').Select(Number).ToArray()).ToList();
        }
    }
}
