/*
 * Checks ArgumentBuilder both ways: it parses a command line into switches, values and a default
 * argument, and it builds a command line from Set calls in the order they were made.
 */
using Synevan.Shared.Utilities;
using Xunit;

namespace SolviVia.Tests.Synevan
{
    public class ArgumentBuilderTests
    {
        [Fact]
        public void SwitchesValuesAndBareDefaultArgument()
        {
            // The ':' suffix splits /log from its value, and the quoted bare token goes to the
            // "project" default argument.
            var args = new ArgumentBuilder("/").ArgSuffix(':').SetDefaultArg("project")
                .Load("SolviviaCmd.exe \"/data/my dam.g3x\" /verbose /log:C:\\run.txt");

            Assert.Equal("/data/my dam.g3x", args.Value("project"));
            Assert.True(args.IsSet("verbose"));
            // A switch without a value reads as an empty string, while a switch that was never
            // given reads as null.
            Assert.Equal("", args.Value("verbose"));
            Assert.Equal("C:\\run.txt", args.Value("log"));
            Assert.False(args.IsSet("pipe"));
            Assert.Null(args.Value("pipe"));
        }

        [Fact]
        public void BuildsCommandLineInOrderSkippingEmptyOptional()
        {
            var args = new ArgumentBuilder("--").Set("verbose", 10).Set("force").Set("in", "a b.mesh").SetOptional("key", "");

            // The empty optional key is left out, and the value containing a space is quoted.
            Assert.Equal("--verbose 10 --force --in \"a b.mesh\"", args.ToString());
        }
    }
}
