/*
 * Meshes a project stage. It finds the stage by id, fixes and merges its shapes into one compound,
 * and surface-meshes that compound. It then volume-meshes the surface when any shape has solids.
 * When a size map is supplied, it instead remeshes the surface with per-point sizes and adapts the
 * previous volume mesh. The result is stored on the stage and returned. Non-mesh exceptions are
 * wrapped in MeshException. On first meshing, the Dump overloads write a topology listing to a
 * temp file.
 */
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Meshing.MeshGems;
using SolviVia.Model;
using SolviVia.Model.Geometry;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Meshing;
using static Synevan.FileIO;
using Synevan.Shared;
using Synevan.Shared.Utilities;
using Shape = SolviVia.Model.Geometry.Shape;
using SolviVia.Common.Interfaces;

using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using SolviVia.Common.Helpers;
using static System.Environment;

using static BELTETRA.Utils.OCIt;
using System.IO;

[assembly: InternalsVisibleTo("SolviVia.MeshingTest")]
namespace SolviVia.Meshing
{
    public class StageMesher : IStageMesher
    {
        private static string MeshGemsPath => Synevan.FileIO.AppFolder + "mg";
        // Add MeshGems DLL to process %PATH%
        static StageMesher()
        {
            // Runs once per process, so the mesher folder is prepended only once. The assembly
            // folder ends up first, then the mesher folder, then the old PATH, which sets the
            // native library search order. The ';' separator is the Windows PATH separator.
            var myFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var path = Environment.GetEnvironmentVariable("PATH");
            path = MeshGemsPath + ";" + path;
            path = myFolder + ";" + path;
            Environment.SetEnvironmentVariable("PATH", path);
        }

        private readonly IProjectQuery _projectQuery;
        private readonly IServiceLocator _locator;
        /// <summary>
        /// Stays null unless the "mg_log" argument is set. It is passed to the meshers as is.
        /// </summary>
        private readonly ILogger _logger;
        private readonly VolumeMesher _volumeMesher;
        private readonly VolumeMeshAdaptor _meshAdaptor;

        public StageMesher(IServiceLocator locator)
        {
            _locator = locator;

            _projectQuery = locator.Resolve<IProjectQuery>();
            if (_locator.Resolve<ArgumentBuilder>().IsSet("mg_log"))
            {
                _logger = _locator.Resolve<ILogger>();
            }

            // One license object is shared by the volume mesher and the adaptor, while each
            // surface mesher resolves its own.
            var license = locator.Resolve<IMeshGemsLicense>();
            _volumeMesher = new VolumeMesher(MeshGemsPath, license, _logger);
            _meshAdaptor = new VolumeMeshAdaptor(MeshGemsPath, license, _logger);
        }

        private MeshResult Mesh(Stage stage, Dictionary<string, string> parameters = null, TetMeshAdaptInfo meshAdaptInfo = null)
        {
            try
            {

                // Adaptation runs only when adapt info with a non-null SizeMap is given. Otherwise
                // the plain path runs.
                bool adapt = meshAdaptInfo?.SizeMap != null;
                // Derived from the stage GUID and passed to every mesher call for this stage. A
                // null stage fails here and is wrapped as a MeshException below.
                var factory = "stageid_" + stage.GUID.ToString();

                MeshResult result = null;
                var mapper = _locator.Resolve<IAnalysisSession>().GetMapper(stage);
                var surfaceMesher = new OccSurfaceMesher(_logger, 
                    _locator.Resolve<IMeshGemsLicense>(), 
                    mapper);

                var triangulation = PrepareTopo(stage.Shapes);

                // The topology dump is written only on first meshing, because stage.Mesh is set at
                // the end of this method.
                if (stage.Mesh == null)
                {
                    WriteTempFile(NormalizeText(stage.Name) + "_topology.txt", Dump(triangulation, mapper));
                }


                if (adapt)
                {
                    // Each entry is x, y, z, size, size. SizeMap is indexed like the previous
                    // surface points, so it needs at least as many entries as there are points.
                    var adaptPoints = new List<double[]>();
                    var meshPoints = meshAdaptInfo.Mesh.SurfaceMesh.Points;
                    for (var i=0; i< meshPoints.Count; ++i)
                    {
                        var point = meshPoints[i];
                        var size = meshAdaptInfo.SizeMap[i];
                        adaptPoints.Add(new double[] { point.X, point.Y, point.Z, size, size });
                    }

                    // Bounding box of the previous surface points. With no points, Min throws, and
                    // the error ends up wrapped as a MeshException.
                    var min = new Point3D {
                        X = meshPoints.Min(p => p.X),
                        Y = meshPoints.Min(p => p.Y),
                        Z = meshPoints.Min(p => p.Z)
                    };
                    var max = new Point3D
                    {
                        X = meshPoints.Max(p => p.X),
                        Y = meshPoints.Max(p => p.Y),
                        Z = meshPoints.Max(p => p.Z)
                    };

                    // The filter decrements maxTries only for messages containing "MGMESSAGE  -7",
                    // allowing five retries (six attempts) before the exception escapes. Each
                    // retry scales the fifth size of every point by 1.02, so 1.0 becomes about
                    // 1.104 after five retries, and then remeshes both the surface and the volume.
                    var maxTries = 5; //avoid possibly infinite while
                    while (result == null)
                    {
                        var surface = surfaceMesher.Mesh(triangulation, parameters, factory, adaptPoints, min, max);
                        
                        try
                        {
                            // The volume is adapted only when the stage already has a volume mesh,
                            // so stage.Mesh must be non-null on this path. Otherwise the result
                            // carries a null VolumeMesh.
                            var adapt2 = (stage.Mesh.VolumeMesh != null) ? _meshAdaptor.Mesh(meshAdaptInfo.Mesh.VolumeMesh, surface, meshAdaptInfo, factory) : null;
                            result = new MeshResult
                            {
                                SurfaceMesh = surface,
                                VolumeMesh = adapt2?.VolumeMesh
                            };
                        }
                        catch (MeshException ex) when (ex.Message.Contains("MGMESSAGE  -7") && maxTries-- > 0  )
                        {
                            // Error -7033 The maximal rate approved between the desired metric and the problematic element is reached (see -mrr option).
                            for (var i=0; i<adaptPoints.Count; ++i)
                            {
                                adaptPoints[i][4] *= 1.02;
                            }
                        }
                    }
                }
                else
                {
                    var surface = surfaceMesher.Mesh(triangulation, parameters, factory);


                    // Volume meshing runs only if some shape's topology contains a solid, so
                    // sheet-only stages get a surface mesh alone.
                    var volume = (stage.Shapes.Any(s => s.Topo.Solids().Any())) ? _volumeMesher.Mesh(surface, factory) : null;
                    result = new MeshResult
                    {
                        SurfaceMesh = surface,
                        VolumeMesh = volume
                    };
                }

                // Storing the result makes later calls skip the topology dump.
                stage.Mesh = result;
                return result;
            }
            catch(MeshException)
            {
                // MeshException passes through unchanged so it is not wrapped twice. Other
                // exceptions are wrapped with a localized message and the original kept as the
                // inner exception.
                throw;
            }
            catch (Exception ex)
            {
                throw new MeshException(Localizer.Tr("Meshing failed with {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// For each shape, faces with INTERNAL orientation are set to FORWARD. If any face changed,
        /// the shape is rebuilt as a solid from all of its faces. All shapes are then merged into
        /// one compound.
        /// </summary>
        private OCTopoDS_Shape PrepareTopo(Shapes input)
        {
            var shapes = input.Select(s => s.Topo).ToList();
            var size = shapes.Count;

            for (var i = 0; i < size; ++i)
            {
                var faces = shapes[i].Faces().ToList();
                var fix = false;
                for (var j = faces.Count - 1; j >= 0; --j)
                {
                    var face = faces[j];
                    if (face.Orientation() == OCTopAbs_Orientation.TopAbs_INTERNAL)
                    {
                        fix = true;
                        face.Orientation(OCTopAbs_Orientation.TopAbs_FORWARD);
                    }
                }

                if (fix)
                {
                    // rebuild
                    shapes[i] = (OCTopoDS_Shape)SolviVia.Common.Helpers.TopoHelper.SolidFromFaces(faces);
                }
            }

            return shapes.ToCompound();
        }

        /// <summary>
        /// Lists solids with their nested faces, edges and vertices, then faces, edges and vertices
        /// that have no parent in the shape. Each nesting level adds two spaces of indent. The
        /// sequences are lazy and run when the file is written.
        /// </summary>
        private IEnumerable<string> Dump(OCTopoDS_Shape shape, ITopoMapper mapper, string prefix = "")
        {
            return Dump(shape.Solids(), mapper, prefix)
                .Concat(Dump(shape.Faces().Where(face => face.Parent(shape) == null), mapper, prefix))
                .Concat(Dump(shape.Edges().Where(edge => edge.Parent(shape) == null), mapper, prefix))
                .Concat(Dump(shape.Vertices().Where(vertex => vertex.Parent(shape) == null), mapper, prefix));
        }

        private IEnumerable<string> Dump(IEnumerable<OCTopoDS_Solid> solids,  ITopoMapper mapper, string prefix = "")
        {
            return solids.SelectMany(solid => Dump(solid, mapper, prefix));
        }

        private IEnumerable<string> Dump(OCTopoDS_Solid solid, ITopoMapper mapper, string prefix = "")
        {
            return Dump(solid, "Solid", mapper, prefix)
                .Concat(Dump(solid.Faces(), mapper, prefix + "  "));
        }

        private IEnumerable<string> Dump(IEnumerable<OCTopoDS_Face> faces, ITopoMapper mapper, string prefix = "")
        {
            return faces.SelectMany(face => Dump(face, mapper, prefix));
        }
        private IEnumerable<string> Dump(OCTopoDS_Face face, ITopoMapper mapper, string prefix = "")
        {
            return Dump(face, "Face", mapper, prefix)
                .Concat(Dump(face.Edges(), mapper, prefix + "  "));
        }

        private IEnumerable<string> Dump(IEnumerable<OCTopoDS_Edge> edges, ITopoMapper mapper, string prefix = "")
        {
            return edges.SelectMany(edge => Dump(edge, mapper, prefix));
        }
        private IEnumerable<string> Dump(OCTopoDS_Edge edge, ITopoMapper mapper, string prefix = "")
        {
            return Dump(edge, "Edge", mapper, prefix)
                .Concat(Dump(edge.Vertices(), mapper, prefix + "  "));
        }

        /// <summary>
        /// If FindID throws, only this header line is dropped; the children are still listed at the
        /// deeper indent.
        /// </summary>
        private IEnumerable<string> Dump(OCTopoDS_Shape shape, string type, ITopoMapper mapper, string prefix)
        {
            try
            {
                // For example, "  Face 12 forward".
                return new[] { $"{prefix}{type} {mapper.FindID(shape)} {Dump(shape.Orientation())}" };
            }
            catch
            {
                return Enumerable.Empty<string>();
            }
        }

        private IEnumerable<string> Dump(IEnumerable<OCTopoDS_Vertex> vertices, ITopoMapper mapper, string prefix = "")
        {
            return vertices.Select(vertex => Dump(vertex, mapper, prefix));
        }

        /// <summary>
        /// Unlike the other element lines, a FindID failure here is not caught and propagates to
        /// Mesh, which wraps it.
        /// </summary>
        private string Dump(OCTopoDS_Vertex vertex, ITopoMapper mapper, string prefix)
        {
            var pnt = vertex.ToPoint();
            return $"{prefix}Vertex {mapper.FindID(vertex)}: {pnt.X()} {pnt.Y()} {pnt.Z()}";
        }

        private string Dump(OCTopAbs_Orientation orientation)
        {
            // For example, TopAbs_REVERSED becomes "reversed".
            return orientation.ToString().Replace("TopAbs_", "").ToLower();
        }

        /// <summary>
        /// Splits on the platform's invalid file-name characters, joins the pieces with '_', trims
        /// trailing dots and replaces spaces. For example, "Stage 1/a." becomes "Stage_1_a".
        /// </summary>
        private string NormalizeText(string text)
        {
            var invalid = Path.GetInvalidFileNameChars();
            return String.Join("_", text.Split(invalid, StringSplitOptions.RemoveEmptyEntries)).TrimEnd('.').Replace(' ', '_');
        }

        /// <summary>
        /// A stage id that is not found reaches the private Mesh as null, which then throws a
        /// MeshException.
        /// </summary>
        public MeshResult Mesh(Guid stageId, Dictionary<string, string> parameters = null, TetMeshAdaptInfo meshAdaptInfo = null)
        {
            var stage = _projectQuery.FindStageById(stageId);
            return Mesh(stage, parameters, meshAdaptInfo);
        }
    }
}
