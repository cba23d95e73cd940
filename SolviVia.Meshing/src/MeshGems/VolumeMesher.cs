/*
 * Runs the external mg-tetra tool to fill a surface mesh with tetrahedra. Mesh writes the surface
 * to a temp file and starts the tool with the input, the output and an optional license key.
 * Standard output and error lines are gathered into one log, and the output file is parsed when it
 * exists. Without an output file, the log is written to a temp file and its extracted errors are
 * thrown as a MeshException.
 */
using System.Collections.Generic;
using System.IO;
using SolviVia.Common.Interfaces;
using SolviVia.Model.Meshing;
using Synevan;
using Synevan.Shared;
using Synevan.Shared.Utilities;

namespace SolviVia.Meshing.MeshGems
{
    public class VolumeMesher : MeshGemsProcess
    {
        #region Methods

        /// <summary>
        /// Creates a new VolumeMesher object
        /// </summary>
        /// <param name="meshGemsPath"></param>
        /// <param name="license"></param>
        /// <param name="logger"></param>
        public VolumeMesher(string meshGemsPath, IMeshGemsLicense license, ILogger logger)
            : base(Path.Combine(meshGemsPath, "mg-tetra.exe"), license, logger)
        {
        }

        /// <summary>
        /// Fills a surface mesh with a tetrahedral volume mesh
        /// </summary>
        /// <param name="surfaceMesh">The surface mesh to process</param>
        /// <param name="filePrefix">The prefix of the temporary files</param>
        /// <returns>The tetrahedral mesh</returns>
        public TetMesh Mesh(SurfaceMesh surfaceMesh, string filePrefix)
        {
            var surfaceMeshFile = FileIO.MakeTempFile(filePrefix + "_surface_in.mesh");
            var outputFile = FileIO.MakeTempFile(filePrefix + "_tet_out.mesh");
       

            var log = new List<string>();

            MeshGemsWriter.WriteMeshGemSurfaceFile(surfaceMesh, surfaceMeshFile);

            Run(
                new ArgumentBuilder("--")
                    .Set("verbose", 10)
                    .Set("component", "all")
                    .Set("force_boundary_recovery", null)
                    .Set("in", surfaceMeshFile)
                    .Set("out", outputFile)
                    .SetOptional("key", KeyForMesh(surfaceMesh)), (s) =>
                    {
                        log.Add(s);
                    }, (s) =>
                    {
                        log.Add(s);
                    }
                );

            // Only the output file's existence decides success; the tool's exit status is not
            // checked here.
            if (File.Exists(outputFile))
            {
                return MeshGemReader.ReadTetMeshFile(outputFile);
            }
            if (log.Count == 0)
            {
                // Ensures the saved log and the thrown message name the missing file when the tool
                // printed nothing.
                log.Add("No result file " + outputFile);
            }
            FileIO.WriteTempFile("VolumeMesher_error.log", log);
            throw new MeshException(Localizer.Tr("Volume meshing failed:\n  {0}", string.Join("\n  ", MeshGemsErrors.ExtractErrors(log))));
        }

        #endregion
    }
}
