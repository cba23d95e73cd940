/*
 * Upgrades a project's XML in place. It reads the FileVersion attribute and runs, in ascending
 * order, every migration step whose threshold version the file falls below. The checks are
 * independent ifs, not else-ifs. An old file therefore passes through every later step as well,
 * and each step works on the output of the ones before it.
 */
using System.Xml.Linq;
using Synevan.Shared.Extensions;
using SolviVia.Model;
using SolviVia.Model.Results;

namespace SolviVia.Data.Migration
{
    /// <summary>
    /// The manager that migrates a project 
    /// </summary>
    public class MigrationManager
    {
        private readonly System.Version _currentVersion;

        public MigrationManager(string currentVersion)
        {
            // The System.Version constructor throws for strings that are not in a.b[.c[.d]] form,
            // so a malformed version string fails here.
            this._currentVersion = new System.Version(currentVersion);
        }

        /// <summary>
        /// Migrates.
        /// </summary>
        /// <param name="project">The project</param>
        /// <param name="projectNode">The project node</param>
        public void Process(Project project, XElement projectNode)
        {
            // Get the file version
            var fileVersion = projectNode.Attr("FileVersion") ?? "0.0";

            // A missing FileVersion becomes 0.0, so that file takes every step. For example, a
            // file at 1.5 skips the checks for 1.2 through 1.5 but still runs Migration6 to
            // Migration9, because 1.5 compares below 1.5.2.
            var pfv= new System.Version(fileVersion);
            // Only Migration1 is keyed on the major number. Any 0.x version also satisfies every
            // later check.
            if (pfv.Major == 0)
            {
                new Migration1().Migrate(projectNode);
            }

            if (pfv < new System.Version("1.2"))
            {
                new Migration2().Migrate(projectNode);
            }

            if (pfv < new System.Version("1.3"))
            {
                new Migration3().Migrate(projectNode);
            }

            if (pfv < new System.Version("1.4"))
            {
                new Migration4().Migrate(projectNode);
            }

            if (pfv < new System.Version("1.5"))
            {
                new Migration5().Migrate(projectNode);
            }

            // Migration6 must run before Migration7, because it matches the fully qualified type
            // names that Migration7 strips.
            if (pfv < new System.Version("1.5.2"))
            {
                new Migration6().Migrate(projectNode); 
            }

            if (pfv < new System.Version("1.5.3"))
            {
                new Migration7().Migrate(projectNode); 
            }

            if (pfv < new System.Version("1.5.4"))
            {
                new Migration8().Migrate(projectNode);
            }

            if (pfv < new System.Version("1.5.5"))
            {
                new Migration9().Migrate(projectNode);
            }
        }
    }
}
