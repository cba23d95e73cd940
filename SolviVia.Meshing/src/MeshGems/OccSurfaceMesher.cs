/*
 * Builds a surface mesh from a boundary-representation shape by handing its geometry to the
 * in-process MeshGems API and reading back the mesh file that the API writes. The geometry is
 * first registered face by face, each with its surface, parameter range, bounding edges and
 * unparented vertices, and then edges without a parent in the shape are added as standalone 3D
 * curves. Geometry is not sampled up front: kernel surfaces and curves are stored as user data,
 * and handler methods evaluate positions and derivatives when the API calls back with parameters.
 * The topology mapper supplies every tag, so mesh tags refer back to the shape's entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Utils;
using SolviVia.Common.Extensions;
using SolviVia.Meshing.Extensions;
using SolviVia.Model.Meshing;
using Synevan;
using SolviVia.Model.Interfaces;
using Synevan.Shared;
using Synevan.Shared.Utilities;
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Interfaces;
using SolviVia_MeshGemsAPI;

namespace SolviVia.Meshing.MeshGems
{
    public class OccSurfaceMesher
    {
        private readonly ILogger _logger;
        private readonly IMeshGemsLicense _license;
        private readonly ITopoMapper _mapper;

        public OccSurfaceMesher(ILogger logger, IMeshGemsLicense license, ITopoMapper mapper)
        {
            _logger = logger;
            _license = license;
            _mapper = mapper;
        }

        /// <summary>
        /// The options must hold a "gradation" entry; minPoint and maxPoint become 3-element
        /// arrays, or null when absent.
        /// </summary>
        public SurfaceMesh Mesh(OCTopoDS_Shape shape, Dictionary<string, string> options, string filePrefix, List<double[]> sizemap = null, Point3D minPoint = null, Point3D maxPoint = null)
        {
            Asserter.HasItem(options, "Require mesh options");
            var file = FileIO.MakeTempFile(filePrefix + "_surface_out.mesh");

            var mg = new MeshGemsAPI();
            var log = new List<string>();
            // Each message goes to the logger and into log, which is saved to a temp file and
            // searched for errors if generation fails.
            mg.MessagedHandler = s =>
            {
                _logger?.Info(s);
                // Splitting on '\r' and '\n' separately keeps empty entries, so "a\r\nb" adds "a",
                // "", "b".
                log.AddRange(s.TrimEnd().Split('\r', '\n'));
            };

            try
            {
                FillMeshGems(shape, mg);

                // A missing "gradation" key throws KeyNotFoundException, and the value is parsed
                // with the current culture.
                int ret = mg.GenerateSurfaceMesh(file,
                    options, sizemap, double.Parse(options["gradation"]),
                    minPoint == null ? null : new double[] { minPoint.X, minPoint.Y, minPoint.Z },
                    maxPoint == null ? null : new double[] { maxPoint.X, maxPoint.Y, maxPoint.Z }
                    );


                // A nonzero status means failure, and the log is saved before the exception is
                // built from it.
                if (ret != 0)
                {
                    FileIO.WriteTempFile("OccSurfaceMesher_error.log", log);
                    throw new Exception(Localizer.Tr("Surface meshing failed with status code {0}:\n  {1}", ret, string.Join("\n  ", MeshGemsErrors.ExtractErrors(log))));
                }

                return MeshGemReader.ReadSurfaceMeshFile(file);
            }
            finally
            {
                // Runs on success and failure alike and detaches the handler that captures log and
                // the logger.
                mg.CleanUp();
                mg.MessagedHandler = null;
            }
        }

        private void FillMeshGems(OCTopoDS_Shape shape, MeshGemsAPI mg)
        {
            foreach (var face in shape.Faces())
            {
                AddFace(mg, face);
            }
            // Edges without a parent in the shape take AddEdge's surface-free branch and are
            // registered as 3D curves only.
            foreach (var edge in shape.Edges().Where((VelreNex.OCTopoDS_Edge e) => e.Parent(shape) == null))
            {
                AddEdge(mg, edge);
            }
        }

        private void AddFace(MeshGemsAPI mg, OCTopoDS_Face face)
        {
            int tag = _mapper.FindID((OCTopoDS_Shape)face);
            var surface = OCBRep_Tool.Surface(face);
            // SurfaceHandler casts UserData back to OCGeom_Surface when the API asks for
            // evaluations.
            var surf = new SolviVia_MeshGemsAPI.Surface
            {
                UserData = surface,
                Handler = SurfaceHandler
            };
            var fo = face.Orientation().Convert();
            mg.AddSurface(tag, surf, fo);
            var uvb = face.UVBounds();
            // The face's UV bounds set the parameter box the API samples the surface in.
            mg.SetParamRange(surf, new double[] { uvb.UMin, uvb.UMax }, new double[] { uvb.VMin, uvb.VMax });


            foreach (var edge in face.Edges())
            {
                AddEdge(mg, edge, face, surf);
                // An INTERNAL edge is registered a second time, reversed, against the same face.
                if (edge.Orientation() == OCTopAbs_Orientation.INTERNAL)
                {
                    AddEdge(mg, edge.Reversed().AsEdge(), face, surf);
                }
            }

            // Vertices with no parent in the face are placed by their UV on it; ToArray snapshots
            // the sequence before the calls.
            foreach (var vertex in face.Vertices().Where(v => v.Parent(face) == null).ToArray())
            {
                var pt = vertex.ToPoint();
                int tag2 = _mapper.FindID(vertex);
                double u, v;
                face.GetValueOfUV(pt, out u, out v);
                var uv = new[] { u, v };
                mg.AddPoint(tag2, uv, surf);
            }
        }

        /// <summary>
        /// With a surface, the edge is registered by its 2D curve on the face plus its 3D curve if
        /// present; without one, only its 3D curve. A missing curve returns before any vertex is
        /// added.
        /// </summary>
        private void AddEdge(MeshGemsAPI mg, OCTopoDS_Edge edge, OCTopoDS_Face face = null, SolviVia_MeshGemsAPI.Surface mgSurface = null)
        {
            int tag = _mapper.FindID(edge);
            var curve = new SolviVia_MeshGemsAPI.Curve();
            var data = new EdgeData { Edge = edge };
            curve.UserData = data;
            Double first = 0.0, last = 0.0;

            if (mgSurface != null)
            {
                curve.CurveHandler = CurveHandler;
                // first and last receive the 2D curve's parameter range, which AddCurve uses; the
                // 3D query below overwrites them afterwards.
                var curve2d = OCBRep_Tool.CurveOnSurface(edge, face, ref first, ref last);
                if (curve2d == null) return;
                mg.AddCurve(tag, mgSurface, curve, first, last);
                data.Curve = curve2d;

                var curve3d = OCBRep_Tool.Curve(edge, ref first, ref last);
                if (curve3d != null)
                {
                    data.Curve3d = curve3d;
                    curve.Curve3dHandler = Curve3dHandler;
                }
            }
            else
            {
                curve.Curve3d2Handler = Curve3d2Handler;
                var curve3d = OCBRep_Tool.Curve(edge, ref first, ref last);
                if (curve3d == null) return;
                mg.AddCurve(tag, null, curve, first, last);
                data.Curve3d2 = curve3d;
            }

            {
                // Both end vertices are added for every edge registered, so a shared vertex is
                // added once per edge that uses it.
                var v1 = edge.FirstVertex();
                var p1 = v1.ToPoint();
                var tag1 = _mapper.FindID(v1);
                mg.AddVertex(tag1, p1.ToArray());
                var v2 = edge.LastVertex();
                var p2 = v2.ToPoint();
                var tag2 = _mapper.FindID(v2);
                mg.AddVertex(tag2, p2.ToArray());
                mg.SetCurvePoints(curve, tag1, tag2);
            }
        }

        /// <summary>
        /// Holds the kernel curves the handlers read; face edges fill Curve and possibly Curve3d,
        /// free edges fill Curve3d2.
        /// </summary>
        private class EdgeData
        {
            public OCTopoDS_Edge Edge;
            public OCGeom_Curve Curve3d2;
            public OCGeom2d_Curve Curve;
            public OCGeom_Curve Curve3d;
        }


        /// <summary>
        /// Writes a point only when xyz is supplied and a 3D curve was stored, and reports 1 in
        /// every case.
        /// </summary>
        private int Curve3dHandler(double t, ref double[] xyz, object userdata)
        {
            var curve = ((EdgeData)userdata).Curve3d;
            if (xyz != null && curve != null)
            {
                curve.Value(t).CopyTo(ref xyz);
            }
            return 1;
        }

        /// <summary>
        /// Evaluates the 2D curve on the face; first and second derivatives come from DN with
        /// orders 1 and 2, each written only when requested.
        /// </summary>
        private int CurveHandler(double t, ref double[] uv, ref double[] dt, ref double[] dtt, object userdata)
        {
            var curve = ((EdgeData)userdata).Curve;
            if (uv != null)
            {
                curve.Value(t).CopyTo(ref uv);
            }
            if (dt != null)
            {
                curve.DN(t, 1).CopyTo(ref dt);
            }
            if (dtt != null)
            {
                curve.DN(t, 2).CopyTo(ref dtt);
            }
            return 1;
        }


        private int Curve3d2Handler(double t, ref double[] xyz, ref double[] dt, ref double[] dtt, object userdata)
        {
            var curve = ((EdgeData)userdata).Curve3d2;
            if (xyz != null)
            {
                curve.Value(t).CopyTo(ref xyz);
            }
            if (dt != null)
            {
                curve.DN(t, 1).CopyTo(ref dt);
            }
            if (dtt != null)
            {
                curve.DN(t, 2).CopyTo(ref dtt);
            }
            return 1;
        }

        /// <summary>
        /// Each output group is computed only when requested, and the return value is always 1.
        /// </summary>
        private int SurfaceHandler(double[] uv, ref double[] xyz, ref double[] du, ref double[] dv,
            ref double[] duu, ref double[] duv, ref double[] dvv, object userdata)
        {
            var surface = (OCGeom_Surface)userdata;
            // Second derivatives are filled only when all three arrays are supplied: with duu set
            // but dvv null, none is written. D2's point and first derivatives are discarded here.
            if (duu != null && duv != null && dvv != null)
            {
                var p = new OCgp_Pnt();
                var d1u = new OCgp_Vec();
                var d1v = new OCgp_Vec();
                var d2u = new OCgp_Vec();
                var d2v = new OCgp_Vec();
                var duuv = new OCgp_Vec();
                surface.D2(uv[0], uv[1], p, d1u, d1v, d2u, d2v, duuv);
                d2u.CopyTo(ref duu);
                d2v.CopyTo(ref dvv);
                duuv.CopyTo(ref duv);
            }

            if (du != null && dv != null)
            {
                var p = new OCgp_Pnt();
                var d1u = new OCgp_Vec();
                var d1v = new OCgp_Vec();
                surface.D1(uv[0], uv[1], p, d1u, d1v);
                d1u.CopyTo(ref du);
                d1v.CopyTo(ref dv);
            }

            if (xyz != null)
            {
                surface.Value(uv[0], uv[1]).CopyTo(ref xyz);
            }
            return 1;
        }
    }
}
