/*
 * Adds the installation folder to the machine-wide PATH when the installer runs, with a guard
 * against adding it twice. It also holds a helper that reads the linker timestamp from a PE file
 * header and returns it as a local time. The components container is created in the constructor
 * and released in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Linq;

namespace WelviRel
{
    [RunInstaller(true)]
    public class InstallerActions : Installer
    {
        private IContainer components;

        public InstallerActions()
        {
            InitializeComponent();
        }

        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);

            // The trailing backslash is trimmed so that a target such as "C:\App\" is stored and
            // compared as "C:\App", the form PATH entries usually take.
            var folderName = Context.Parameters["targetdir"].TrimEnd('\\');
            var path = Environment.GetEnvironmentVariable("PATH", EnvironmentVariableTarget.Machine);

            // With no machine PATH at all, the folder becomes the whole value rather than being
            // appended after an empty first entry.
            if (path == null)
            {
                Environment.SetEnvironmentVariable("PATH", folderName, EnvironmentVariableTarget.Machine);
            }
            else
            {
                var paths = path.Split(';');

                // The match is exact and case-sensitive, so "c:\app" already in PATH does not stop
                // "C:\App" from being appended.
                if (!paths.ToList().Contains(folderName))
                {
                    Environment.SetEnvironmentVariable("PATH", path + ";" + folderName, EnvironmentVariableTarget.Machine);
                }
            }
        }

        /// <summary>
        /// Reads only the first 2048 bytes, so the PE header must begin within them; an offset near
        /// or beyond that makes BitConverter throw.
        /// </summary>
        private static DateTime RetrieveLinkerTimestamp(string filePath)
        {
            Console.WriteLine(Path.GetFullPath(filePath));
            const int peHeaderOffset = 60;
            const int linkerTimestampOffset = 8;
            var b = new byte[2048];
            Stream s = null;

            try
            {
                s = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                s.Read(b, 0, 2048);
            }
            finally
            {
                if (s != null)
                {
                    s.Close();
                }
            }

            // The 32-bit value at offset 60 locates the PE header, and the timestamp sits 8 bytes
            // into it as seconds since 1970-01-01 UTC.
            var i = BitConverter.ToInt32(b, peHeaderOffset);
            var secondsSince1970 = BitConverter.ToInt32(b, i + linkerTimestampOffset);
            var dt = new DateTime(1970, 1, 1, 0, 0, 0);
            dt = dt.AddSeconds(secondsSince1970);
            // Only the whole-hour part of the local UTC offset is added, so for a +5:30 zone the
            // result moves 5 hours.
            dt = dt.AddHours(TimeZone.CurrentTimeZone.GetUtcOffset(dt).Hours);
            return dt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
