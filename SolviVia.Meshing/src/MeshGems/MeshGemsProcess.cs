using System;
using SolviVia.Common.Interfaces;
using SolviVia.Model.Meshing;
using Synevan.Shared;
using Synevan.Shared.Utilities;

namespace SolviVia.Meshing.MeshGems
{
    /// <summary>
    /// Base for the external MeshGems executables; subclasses set the executable path and build the
    /// command-line arguments.
    /// </summary>
    public class MeshGemsProcess
    {
        #region Fields and Properties

        /// <summary>
        /// The MeshGems command with path included.
        /// </summary>
        protected string Command { get; set; }

        /// <summary>
        /// An IMeshGemsLicense implementation that supplies a license for the current mesh,
        /// i.e. with a valid key
        /// </summary>
        protected IMeshGemsLicense License { get; set; }

        /// <summary>
        /// An optional logger to be notified if the external process raises output or error events
        /// </summary>
        protected ILogger Logger { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// A generic constructor for invoking MeshGems processes
        /// </summary>
        /// <param name="command"></param>
        /// <param name="license"></param>
        /// <param name="logger"></param>
        public MeshGemsProcess(string command, IMeshGemsLicense license, ILogger logger)
        {
            this.Command = command;
            this.License = license;
            this.Logger = logger;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Runs an external MeshGems process with the given parameters
        /// </summary>
        /// <param name="args"></param>
        /// <param name="onOutput"></param>
        /// <param name="onError"></param>
        protected void Run(ArgumentBuilder args, Action<string> onOutput = null, Action<string> onError = null)
        {
            // A null SynchronizationContext is passed, so output and error callbacks run on
            // whatever thread the process caller raises them from, not on a UI thread.
            var caller = new ProcessCaller((System.Threading.SynchronizationContext)null) { FileName = this.Command, Arguments = args.ToString(), Logger = this.Logger };
            if (onOutput != null)
                caller.StdOutReceived += (snd, ev) => onOutput(ev.Text);
            if (onError != null)
                caller.StdErrReceived += (snd, ev) => onError(ev.Text);

            // Blocks until the external process finishes; callers check for the result file
            // afterwards rather than relying on an exit code.
            caller.Run();
        }

        /// <summary>
        /// Returns the MeshGems API key for the given mesh size
        /// </summary>
        /// <param name="mesh"></param>
        /// <returns></returns>
        protected string KeyForMesh(SurfaceMesh mesh)
        {
            // The license key is chosen from the surface mesh size: point, edge and triangle
            // counts, with zero passed for the fourth count.
            return License.KeyForMesh(mesh.Points.Count, mesh.Edges.Count, mesh.Triangles.Count, 0);
        }
        #endregion
    }
}
