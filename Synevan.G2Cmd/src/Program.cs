using System;
using Synevan.App.Data;
using Synevan.Localize;
using Synevan.Shared;
using Synevan.Numeric;

namespace Synevan.G2Cmd
{
    internal static class Program
    {
        /// <summary>The main entry point for the application.</summary>
        private static void Main( string[] args )
        {
            // hook to disable the debugger popup
            Hook.Trigger += ( s, a ) => { };

            // boot the tracer
            G2Tracer.Boot( new Synevan.App.Data.AppContext() );

            // implementation for localized resources
            Synevan.Shared.Localizer.Default = new DefaultLocalizer();

            string error;
            var parser = new CommandParser();
            parser.RunCommand( args, out error );

            // Errors go to stderr. The success line is left out under /consoleout so stdout holds
            // only the project XML.
            if ( error != null )
            {
                Console.Error.WriteLine( error );
            }
            else if ( !parser.ConsoleOut )
            {
                Console.WriteLine( "The analysis run terminated successfully" );
            }
        }
    }
}
