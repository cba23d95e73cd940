/*
 * Runs the 2-D command-line program as a child process under mono against a throwaway one-stage
 * project, then checks what it prints and the files it writes beside that project. Project writes
 * the project XML with the chosen RunFlag, and Run starts the executable from the test assembly's
 * folder and returns everything it printed. The last two cases skip the process and call the
 * command parser directly, checking the error text it reports.
 */
using System;
using System.Diagnostics;
using System.IO;
using Synevan.G2Cmd;
using Xunit;

namespace SolviVia.Tests.G2
{
    /// <summary>
    /// The 2-D command line: runs are started as a user starts them, under mono, from the test
    /// output folder where the program is copied with its libraries.
    /// </summary>
    public class G2CmdTests
    {
        private static string Dir => Path.GetDirectoryName(typeof(G2CmdTests).Assembly.Location);

        private static string Project(string runFlag)
        {
            // A fresh GUID-named folder per call keeps each test's project, log and results files
            // apart from every other run.
            var folder = Path.Combine(Path.GetTempPath(), "g2cmd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, "small.g2x");
            File.WriteAllText(file, "<Project Filename=\"small.g2x\"><Stage Name=\"Stage 1\" RunFlag=\"" + runFlag + "\" /></Project>");
            return file;
        }

        private static string Run(string arguments)
        {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, "WelviRelCmd.exe") + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var process = Process.Start(info))
            {
                // Standard output is read asynchronously while standard error is read to its end,
                // so neither pipe can fill up and block the child while the test waits on the
                // other.
                var output = process.StandardOutput.ReadToEndAsync();
                var err = process.StandardError.ReadToEnd();
                // Allows two minutes (120000 ms) and fails the test if the program is still
                // running after that.
                Assert.True(process.WaitForExit(120000));
                // Standard output comes first, then standard error, in one string.
                return output.Result + err;
            }
        }

        [Fact]
        public void StageToRunStopsAtTheLicenceRefusal()
        {
            var file = Project("Run");

            var printed = Run("\"" + file + "\" /log");

            Assert.Contains("Cmd_4", printed);
            Assert.Contains("LicensingException", File.ReadAllText(Path.ChangeExtension(file, ".txt")));
        }

        [Fact]
        public void NothingToRunSavesTheResultsFile()
        {
            var file = Project("DontRun");

            var printed = Run("\"" + file + "\"");

            Assert.Contains("The analysis run terminated successfully", printed);
            // The saved results take the project's name with a .results.g2x extension and still
            // hold the stage.
            Assert.Contains("<Stage Name=\"Stage 1\"", File.ReadAllText(Path.ChangeExtension(file, ".results.g2x")));
        }

        [Fact]
        public void MissingInputIsReported()
        {
            string error;

            new CommandParser().RunCommand(new[] { "nothing-here.g2x" }, out error);

            Assert.Equal("Cmd_1 nothing-here.g2x", error);
        }

        [Fact]
        public void InputMustBeAG2xFile()
        {
            string error;

            new CommandParser().RunCommand(new[] { "project.g3x" }, out error);

            Assert.Equal("Error parsing the command-line arguments", error);
        }
    }
}
