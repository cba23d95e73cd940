/*
 * Runs the external mg-adapt tool to remesh a volume so that element sizes follow a size map
 * defined on an existing tet mesh. Mesh writes the surface mesh, the background tet mesh and its
 * per-vertex sizes to temp files and starts the tool with those paths. It collects the tool's
 * output and error lines into one log and reads both meshes back from the single output file. If
 * that file does not appear, the log is saved to a temp file and its extracted errors are thrown.
 */
using Synevan;
using SolviVia.Common.Interfaces;
using SolviVia.Model.Meshing;
using Synevan.Shared;
using Synevan.Shared.Utilities;
using System.Collections.Generic;
using System.IO;

namespace SolviVia.Meshing.MeshGems
{
    public class VolumeMeshAdaptor : MeshGemsProcess
    {
        #region Methods

        public VolumeMeshAdaptor(string meshGemsPath, IMeshGemsLicense license, ILogger logger)
            : base(Path.Combine(meshGemsPath, "mg-adapt.exe"), license, logger)
        {
        }

        public AdaptTetMeshResult Mesh(TetMesh tetMeshIn, SurfaceMesh surfaceMesh, TetMeshAdaptInfo meshAdaptInfo, string filePrefix)
        {
            var surfaceMeshFile = FileIO.MakeTempFile(filePrefix + "_adapt_surfacemesh_in.mesh");
            var backgroundMeshFile = FileIO.MakeTempFile(filePrefix + "_adapt_background_mesh_in.mesh");
            var backgroundMeshSize = FileIO.MakeTempFile(filePrefix + "_adapt_background_sizemap_in.sol");
            var outputFile = FileIO.MakeTempFile(filePrefix + "_adapt_tetmesh_out.mesh");
            var sizemapAdapt = FileIO.MakeTempFile(filePrefix + "_adapt_sizemap_out.sol");

            var log = new List<string>();

            MeshGemsWriter.WriteMeshGemSurfaceFile(surfaceMesh, surfaceMeshFile);
            MeshGemsWriter.WriteMeshGemTetFile(tetMeshIn, backgroundMeshFile);
            // SizeMap is written as one isotropic value per line under the count of its entries.
            MeshGemsSolFileWriter.WriteSolFile(backgroundMeshSize, meshAdaptInfo.SizeMap, MeshGemsSolFileWriter.SolType.Isotropic);

            Run(
                new ArgumentBuilder("--")
                    .Set("verbose", 10)
                    .Set("components", "all")
                    .Set("adaptation","volume")
                    .Set("in", surfaceMeshFile)
                    .Set("out", outputFile)
                    .Set("background_mesh", backgroundMeshFile)
                    .Set("background_sizemap", backgroundMeshSize)
                    .Set("write_sizemap", sizemapAdapt)
                    .SetOptional("key", KeyForMesh(surfaceMesh)), (s) =>
                    {
                        log.Add(s);
                    }, (s) =>
                    {
                        log.Add(s);
                    });

            // Success is judged only by whether the output file exists, not by any exit status.
            if (File.Exists(outputFile))
            {
                return new AdaptTetMeshResult
                {
                    SurfaceMesh = MeshGemReader.ReadSurfaceMeshFile(outputFile),
                    VolumeMesh = MeshGemReader.ReadTetMeshFile(outputFile)
                };
            }
            // Adds a placeholder line when the tool printed nothing, so the saved log and
            // exception are not empty.
            if (log.Count == 0)
            {
                log.Add(Localizer.Tr("No result file {0}", outputFile));
            }
            FileIO.WriteTempFile("VolumeMeshAdaptor_error.log", log);
            throw new MeshException(Localizer.Tr("Adaptive meshing failed:\n  {0}", string.Join("\n  ", MeshGemsErrors.ExtractErrors(log))));
        }

        #endregion
    }
}
