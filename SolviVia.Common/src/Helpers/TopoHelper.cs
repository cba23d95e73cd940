using VelreNex;
using Synevan.Shared.Utilities;
using SolviVia.Common.Extensions;

using System.Collections.Generic;
using System.Linq;

using System;

using BELTETRA.Utils;

namespace SolviVia.Common.Helpers
{
    /// <summary>
    /// A wrapper class around a huge part of the OpenCASCADE API
    /// </summary>
    public static class TopoHelper
    {
        #region Constants

        /// <summary>
        /// Gets the tolerance
        /// </summary>
        private static double _tol = OCPrecision.Confusion();

        #endregion

        /// <summary>
        /// Create circle with given position and radius
        /// </summary>
        /// <param name="ax">Axis</param>
        /// <param name="r">Radius</param>
        /// <returns></returns>
        public static OCTopoDS_Shape CreateCircle(OCgp_Ax2 ax, double r)
        {
            // The axis is copied into a new OCgp_Ax2 before it is handed to the circle.
            var circle = new OCGeom_Circle(new OCgp_Circ(new OCgp_Ax2(ax), r));
            var edge = new OCBRepBuilderAPI_MakeEdge(circle).Edge();
            var wire = new OCBRepBuilderAPI_MakeWire(edge).Wire();
            // The closed circular wire is filled into a disc face, so the result is a face rather
            // than an edge.
            var faces = new OCBRepBuilderAPI_MakeFace(wire).Face();

            return faces;
        }

        public static OCTopoDS_Shape CreateRectangle(Point3D position, double dx, double dy)
        {
            var pts = new[]
            {
                position.Convert(),
                position.Translate(dx, 0, 0).Convert(),
                position.Translate(dx, dy, 0).Convert(),
                position.Translate(0, dy, 0).Convert()
            };

            // The final true closes the polygon, which joins the fourth corner back to the first;
            // the rectangle lies in the plane of constant Z through position.
            var wire = new OCBRepBuilderAPI_MakePolygon(pts[0], pts[1], pts[2], pts[3], true).Wire();
            var face = new OCBRepBuilderAPI_MakeFace(wire).Face();

            return face;
        }

        public static OCTopoDS_Shape CreateBox(Point3D position, double dx, double dy, double dz)
        {
            var box = new OCBRepPrimAPI_MakeBox(position.Convert(), dx, dy, dz);
            box.Build();

            return box.Shape();
        }

        public static OCTopoDS_Shape CreateBox(OCgp_Ax2 axis, double dx, double dy, double dz)
        {
            var box = new OCBRepPrimAPI_MakeBox(axis, dx, dy, dz);
            box.Build();

            return box.Shape();
        }

        public static OCTopoDS_Shape CreateBox(Point3D position, OCgp_Dir dir, double dx, double dy, double dz)
        {
            var box = new OCBRepPrimAPI_MakeBox(new OCgp_Ax2(position.Convert(), dir), dx, dy, dz);
            box.Build();

            return box.Shape();
        }

        public static OCTopoDS_Shape CreateSphere(this Point3D center, double r)
        {
            var sphere = new OCBRepPrimAPI_MakeSphere(center.Convert(), r);
            sphere.Build();

            return sphere.Shape();
        }

        public static OCTopoDS_Shape CreateCylinder(this Point3D position, double r, double h)
        {
            // A default axis has its main direction along +Z, so only the location is moved and
            // the cylinder always grows along +Z from position.
            var ax = new OCgp_Ax2();
            ax.SetLocation(position.Convert());
            var cylinder = new OCBRepPrimAPI_MakeCylinder(ax, r, h);
            cylinder.Build();

            return cylinder.Shape();
        }

        public static OCTopoDS_Shape CreateCylinder(OCgp_Ax2 axis, double r, double h)
        {
            var cylinder = new OCBRepPrimAPI_MakeCylinder(axis, r, h);
            cylinder.Build();

            return cylinder.Shape();
        }

        public static OCTopoDS_Shape CreateCone(this Point3D position, double r1, double r2, double h)
        {
            // As for the cylinder, the cone axis stays along +Z; r1 is the radius at position and
            // r2 the radius at height h.
            var ax = new OCgp_Ax2();
            ax.SetLocation(position.Convert());
            var cone = new OCBRepPrimAPI_MakeCone(ax, r1, r2, h);
            cone.Build();

            return cone.Shape();
        }

        private static OCgp_Pnt Round(OCgp_Pnt value, int digits = 6)
        {
            // Rotated vertices are rounded to six decimals, so near-zero noise such as 1e-17
            // becomes 0 and the planarity check in MakeFace sees cleaner coordinates.
            return new OCgp_Pnt(Math.Round(value.X(), digits), Math.Round(value.Y(), digits), Math.Round(value.Z(), digits));
        }

        /// <summary>
        /// Makes a polygon on a plane.  The direction and dimensions are inferred from the points.
        /// </summary>
        /// <param name="centre">Centre of the polygon</param>
        /// <param name="point">A vertex of the polygon</param>
        /// <param name="direction">Polygon plane normal</param>
        /// <param name="n">Number of sides</param>
        /// <returns>A planar polygon with n vertices at the plane normal through input point</returns>
        public static OCTopoDS_Shape MakeNPolygon(Point3D centre, Point3D point, OCgp_Dir direction, int n)
        {
            var pt = point.Convert();
            var ax = new OCgp_Ax1(centre.Convert(), direction);
            var points = new List<OCgp_Pnt> { pt };

            // Equal angular steps; n=6 gives 60 degrees between vertices. With n of zero the
            // division gives infinity and the loop adds nothing.
            var angle = 2 * Math.PI / n;

            // The loop starts at 1 because the given point is already the first vertex, so exactly
            // n vertices are produced.
            for (int i = 1; i < n; i++)
            {
                points.Add(Round(pt.Rotated(ax, i * angle)));
            }

            return MakeFace(points);
        }

        /// <summary>Save the operation of creating a wire from a list of points</summary>
        /// <param name="pts">The list of points.</param>
        /// <param name="doClose">Whether or not this is a closed wire.</param>
        /// <returns>A wire that goes through all the points in 'pts'.</returns>
        public static OCTopoDS_Wire MakeWire(this IEnumerable<OCgp_Pnt> pts, Boolean doClose = false)
        {
            var points = new List<OCgp_Pnt>(pts);
            var wire = new OCBRepBuilderAPI_MakeWire();

            OCgp_Pnt start = null;
            OCgp_Pnt finish = null;

            // Each point after the first adds an edge from the previous point; start ends at the
            // last point and finish stays at the first.
            foreach (var p in points)
            {
                if (start != null)
                {
                    wire.Add(MakeEdge(start, p));
                }

                start = p;

                if (finish == null)
                {
                    finish = p;
                }
            }

            // Closing needs at least three points and is skipped when the last point already
            // equals the first, which avoids a zero-length edge.
            if (doClose && points.Count > 2 && !finish.EqualPoint(start))
            {
                wire.Add(MakeEdge(start, finish));
            }

            return wire.Wire();
        }

        /// <summary>Make an edge from two points.</summary>
        /// <param name="p1">The first point.</param>
        /// <param name="p2">The second point. </param>
        /// <returns>An edge between those points.</returns>
        public static OCTopoDS_Edge MakeEdge(OCgp_Pnt p1, OCgp_Pnt p2)
        {
            var edge = new OCBRepBuilderAPI_MakeEdge(p1, p2);

            // Construction fails for coincident points, and then null is returned instead of an
            // edge, so callers have to check for null.
            if (!edge.IsDone())
            {
                return null;
            }

            return edge.Edge();
        }

        /// <summary>Make an edge from two vertices.</summary>
        /// <param name="v1">The first vertex.</param>
        /// <param name="v2">The second vertex. </param>
        /// <returns>An edge between those points.</returns>
        public static OCTopoDS_Edge MakeEdge(OCTopoDS_Vertex v1, OCTopoDS_Vertex v2)
        {
            var edge = new OCBRepBuilderAPI_MakeEdge(v1, v2);

            if (!edge.IsDone())
            {
                return null;
            }

            return edge.Edge();
        }

        /// <summary>Make a face from a list of edges.</summary>
        /// <param name="wires">The wires.</param>
        /// <returns>A face made from 'wires'.</returns>
        public static OCTopoDS_Face MakeFace(IEnumerable<OCTopoDS_Wire> wires)
        {
            return FaceFromWires(wires.ToList());
        }

        /// <summary>Make a new face from list of edges.</summary>
        /// <param name="edges">The edges.</param>
        /// <returns>A new face made from the list of edges.</returns>
        public static OCTopoDS_Face MakeFace(IEnumerable<OCTopoDS_Edge> edges)
        {
            // The edges are first grouped into wires within the Confusion tolerance, and then
            // combined into one face.
            var wires = WireFromEdges(edges, _tol);

            return FaceFromWires(wires);
        }

        public static OCTopoDS_Face MakeFace(this IEnumerable<OCgp_Pnt> points)
        {
            var pts = points.ToArray();

            // Non-planar point loops are given a filled surface, and planar ones get a plane
            // through a closed polygon wire.
            if (!pts.IsPlanar())
            {
                return MakeFillingFace(pts);
            }

            return MakePlanarFace(pts);
        }

        /// <summary>
        /// Create a closed shell from the faces given into one solid by checking
        /// the orientation values.
        /// </summary>
        /// <param name="faces">The set of faces for the shell.</param>
        /// <returns>A new solid created from faces.</returns>
        /// <exception cref="Exception">If it is not valid.</exception>
        public static OCTopoDS_Shape MakeSolid(IEnumerable<OCTopoDS_Face> faces)
        {
            // Faces that are neither forward nor reversed are added to the volume
            // separately; all other faces are sewed into a shell.
            var wires = faces.Where(f => f.Orientation() != OCTopAbs_Orientation.FORWARD && f.Orientation() != OCTopAbs_Orientation.REVERSED).ToList();
            // Every face that is left after removing the unoriented ones is sewn into a shell.
            var inner = faces.Except(wires);

            OCTopoDS_Shell sew = OCCBuilder.MakeShell();

            foreach (var face in inner)
            {
                OCCBuilder.Add(sew, face);
            }

            // Sewing merges coincident edges between adjacent faces, so the shell becomes
            // connected before the volume is built from it.
            OCTopoDS_Shape sewed = new OCShapeUpgrade_ShellSewing().ApplySewing(sew);

            var maker = new OCBOPAlgo_MakerVolume();
            maker.AddArgument(sewed);

            foreach (var s in wires)
            {
                maker.AddArgument(s);
            }

            maker.Perform();

            sewed = maker.Shape();

            // The volume maker may return a bare shell, which is then wrapped into a solid before
            // the checks below.
            if (sewed.IsShell())
            {
                sewed = new OCBRepBuilderAPI_MakeSolid(sewed.AsShell()).Shape();
            }

            // Failure is reported through assertions rather than through a null return, and the
            // result must be a solid or a compsolid that passes validity checks.
            Asserter.True(sewed.IsSolid() || sewed.IsCompSolid(), "Shape must be a solid");
            Asserter.True(OCBRepAlgo.IsValid(sewed), "Shape must be valid");

            return sewed;
        }

        /// <summary>
        /// Make a planar face from list of points going in a first come first served order.
        /// </summary>
        /// <param name="points">List of points making up a face.</param>
        /// <returns>A newly constructed face based on the given points.</returns>
        public static OCTopoDS_Face MakePlanarFace(IEnumerable<OCgp_Pnt> points)
        {
            return MakePlanarFace(MakeWire(points, true));
        }

        /// <summary>
        /// Make a planar face from a list of ordered edges.
        /// </summary>
        /// <param name="edges">List of edges.</param>
        /// <returns>A newly constructed face based on the edges.</returns>
        public static OCTopoDS_Face MakePlanarFace(IEnumerable<OCTopoDS_Edge> edges)
        {
            var wires = WireFromEdges(edges, _tol);

            return FaceFromPlanerWires(CreatePlanar(edges), wires);
        }

        /// <summary>Uses the orientation to generate a surface.</summary>
        /// <param name="edges">Edges.</param>
        /// <returns>A plane with with the same orientation.</returns>
        private static OCgp_Pln CreatePlanar(IEnumerable<OCTopoDS_Edge> edges)
        {
            // The first, last and middle point of each edge are sampled, so curved edges also add
            // points to the plane fit.
            var array = edges.SelectMany(e => new[] { e.FirstVertex().ToPoint(), e.LastVertex().ToPoint(), e.MidPoint() }).ToArray1OfPnt();

            double tol = OCUtils.LIN_TOLERANCE;
            var pntEquation = new OCGProp_PEquation(array, tol);

            Asserter.True(pntEquation.IsPlanar(), "Input is not true");

            return pntEquation.Plane();
        }

        /// <summary>
        /// The Face wire.
        /// </summary>
        /// <param name="wires">List of edges to make into a wire.</param>
        /// <returns>The builder class wrapper.</returns>
        private static OCTopoDS_Face FaceFromWires(List<OCTopoDS_Wire> wires)
        {
            // Wires are sorted by size in descending order, so the largest one comes first and is
            // used as the outer boundary. The list passed in is reordered in place.
            wires.Sort(WireComparison);

            OCBRepBuilderAPI_MakeFace maker = null;

            // Construct a new underlying surface type face and add all wires
            if (wires[0].Edges().IsPlanar())
            {
                // Planar outer wires get a plane of their own, while others take the surface of a
                // filled face built from the outer wire.
                maker = new OCBRepBuilderAPI_MakeFace(wires[0], false); // first wire is outer wire              
            }
            else
            {
                maker = new OCBRepBuilderAPI_MakeFace(OCBRep_Tool.Surface(MakeFillingFace(new List<OCTopoDS_Wire>() { wires[0] })), wires[0], false);
            }

            // Every wire after the first is added as a hole in the face.
            for (int i = 1; i < wires.Count; i++)
            {
                maker.Add(wires[i]);
            }

            maker.Build();

            maker.IsDone();

            var s = maker.Face();

            var face = new OCBRepAdaptor_Surface(s);

            return s;
        }

        /// <summary>
        /// Comparing wire by the lengh
        /// </summary>
        /// <param name="wireOne"></param>
        /// <param name="wireTwo"></param>
        /// <returns></returns>
        public static int WireComparison(OCTopoDS_Wire wireOne, OCTopoDS_Wire wireTwo)
        {
            var one = wireOne.GetSize();
            var two = wireTwo.GetSize();

            // Sizes equal within tolerance count as the same; otherwise the larger size sorts
            // first, which gives a descending order.
            if (BELTETRA.Utils.OCUtils.EqualValue(one, two))
            {
                return 0;
            }
            else if (one < two)
            {
                return 1;
            }            

            return -1;
        }

        /// <summary>
        /// Face planar wires
        /// </summary>
        /// <param name="pln"></param>
        /// <param name="wires"></param>
        /// <returns></returns>
        private static OCTopoDS_Face FaceFromPlanerWires(OCgp_Pln pln, List<OCTopoDS_Wire> wires)
        {
            // These wires are sorted with EdgeBuilder's comparison, not with the WireComparison
            // defined in this class.
            wires.Sort(EdgeBuilder.WireComparison);

            // Construct a new underlying surface type face and add all wires
            var maker = new OCBRepBuilderAPI_MakeFace(pln, wires[0], false); // first wire is outer wire
            for (int i = 1; i < wires.Count; i++)
            {
                maker.Add(wires[i]);
            }

            maker.Build();

            maker.IsDone();
            return maker.Face();
        }

        /// <summary>Extract wires from a list of edges.</summary>
        /// <param name="edges">The list of all edges.</param>
        /// <param name="tolerance">The confusion to use.</param>
        /// <returns>A list of wires.</returns>
        public static List<OCTopoDS_Wire> WireFromEdges(IEnumerable<OCTopoDS_Edge> edges, double tolerance)
        {
            var builder = new EdgeBuilder();
            var wires = new List<OrderedEdges>();

            // Build the wires.
            builder.BuildEdges(edges, wires, tolerance);
            var ws = new List<OCTopoDS_Wire>();

            foreach (var w in wires)
            {
                ws.Add(w.Wire);
            }

            return ws;
        }

        private static OCTopoDS_Face MakePlanarFace(OCTopoDS_Wire wire)
        {
            var maker = new OCBRepBuilderAPI_MakeFace(wire, true);
            return maker.Face();
        }

        public static OCTopoDS_Face MakeFillingFace(List<OCTopoDS_Wire> wires)
        {
            wires.Sort(WireComparison);

            // The filling uses degree 2, and the 10 and 5 used in the two overloads are passed as
            // they stand.
            var maker = new OCBRepFill_Filling(2, 10);
            var shape = OCGeomAbs_Shape.C0;

            foreach (var outer in wires[0].Edges())
            {
                // The true flag marks the outer-wire edges as boundary constraints, while
                // inner-wire edges are added with false.
                maker.Add(outer, shape, true);
            }

            for (int i = 1; i < wires.Count; i++)
            {
                foreach (var inner in wires[i].Edges())
                {
                    maker.Add(inner, shape, false);
                }
            }

            maker.Build();

            var face = maker.Face();

            // The maker is disposed only after the face has been taken from it.
            maker.Dispose();

            return face;
        }

        public static OCTopoDS_Face MakeFillingFace(OCTopoDS_Edge[] edges)
        {
            var maker = new OCBRepFill_Filling(2, 5);
            var shape = OCGeomAbs_Shape.C0;

            foreach (var outer in edges)
            {
                maker.Add(outer, shape, true);
            }

            maker.Build();

            var face = maker.Face();

            maker.Dispose();

            return face;
        }

        public static OCTopoDS_Face MakeFillingFace(OCgp_Pnt[] points)
        {
            var edges = new List<OCTopoDS_Edge>();

            for (var i = 0; i < points.Length; i++)
            {
                var j = i;
                // The last point wraps round to index 0, so the edge loop is closed; for four
                // points the edges are 0-1, 1-2, 2-3 and 3-0.
                var k = i < points.Length - 1 ? i + 1 : 0;

                var edge = MakeEdge(points[j], points[k]);

                if (edge != null)
                {
                    edges.Add(edge);
                }
            }

            return MakeFillingFace(edges.ToArray());
        }

        /// <summary>
        /// Translate shape
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="basePoint"></param>
        /// <param name="toPoint"></param>
        /// <returns></returns>
        public static OCTopoDS_Shape Translate(OCTopoDS_Shape shape, Point3D basePoint, Point3D toPoint)
        {
            var pb = basePoint.Convert();
            var tr = new OCgp_Trsf();
            // The base point is moved by the shape's own location, so the translation is measured
            // from where the point is actually placed.
            var to = pb.Transformed(shape.Location().Transformation());
            tr.SetTranslation(to, toPoint.Convert());
            return OCUtils.TransformShape(shape, tr, true);
        }

        /// <summary>
        /// Creating the solid from shell
        /// </summary>
        /// <param name="faces"></param>
        /// <returns></returns>
        public static OCTopoDS_Solid SolidFromFaces(IEnumerable<OCTopoDS_Face> faces)
        {
            var fix = new OCShapeFix_Solid();
            var shell = OCCBuilder.MakeShell();

            OCCBuilder.Add(shell, faces);

            var res = fix.SolidFromShell(shell);

            return res;
        }

        public static OCTopoDS_Shell ShellFromFaces(IEnumerable<OCTopoDS_Face> faces)
        {
            var shell = OCCBuilder.MakeShell();

            OCCBuilder.Add(shell, faces);
            
            return shell;
        }

        /// <summary>
        /// Add internal cut to the face
        /// </summary>
        /// <param name="face"></param>
        /// <param name="edges"></param>
        /// <returns></returns>
        public static OCTopoDS_Face AddEdges(OCTopoDS_Face face, IEnumerable<OCTopoDS_Edge> edges)
        {
            // First create the face with existing face edges;
            var mesh = new OCBRepBuilderAPI_MakeFace(face);
            
            // Add add added edges, extracted from the input points
            foreach (var e in edges)
            {
                // Make it WIRE and reverse it, so it cut the face and not just adding
                var made = new OCBRepBuilderAPI_MakeWire(e.Reversed().AsEdge());
                mesh.Add(made.Shape().AsWire());
            }

            return mesh.Shape().AsFace();
        }
        
        /// <summary>
        /// Closest point from the line to another line
        /// https://www.opencascade.com/sites/default/files/documents/Models_and_Algorithms/Models_and_Algorithms.html#SECTION07611000000000000000
        /// </summary>
        /// <param name="line1"></param>
        /// <param name="line2"></param>
        /// <returns></returns>
        public static KeyValuePair<Point3D, double> Closest(OCgp_Lin line1, OCgp_Lin line2)
        {
            return Closest(line1.Convert(), line2);
        }

        /// <summary>
        /// Closest point from the line and shape.
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="line"></param>
        /// <returns></returns>
        public static KeyValuePair<Point3D, double> Closest(this OCTopoDS_Shape shape, OCgp_Lin line)
        {
            var ext = new OCBRepExtrema_DistShapeShape(shape, line.Convert(), OCExtrema_ExtFlag.MIN);

            // At least one solution must exist; the first one gives the point on the shape, and
            // Value gives the minimum distance.
            Asserter.Bigger(ext.NbSolution(), 0);

            var p = ext.PointOnShape1(1);
            double dist = ext.Value();

            return new KeyValuePair<Point3D, double>(p.Convert(), dist);
        }

        /// <summary>
        /// Creates a topological wire
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        public static OCTopoDS_Shape CreateLine(Point3D p1, Point3D p2)
        {
            return MakeWire(new OCgp_Pnt[] { p1.Convert(), p2.Convert() });
        }

        /// <summary>
        /// Create arc from three points
        /// https://www.opencascade.com/doc/occt-7.4.0/refman/html/class_g_c___make_arc_of_circle.html
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="p3"></param>
        /// <returns></returns>
        public static OCTopoDS_Shape CreateArc(Point3D p1, Point3D p2, Point3D p3)
        {
            var pt1 = p1.Convert();
            var pt2 = p2.Convert();
            var pt3 = p3.Convert();

            var arc = new OCGC_MakeArcOfCircle(pt1, pt2, pt3);
            var edge = new OCBRepBuilderAPI_MakeEdge(arc.Value());

            return edge.Edge();
        }

        /// <summary>
        /// Create compound shape from shapes passed
        /// </summary>
        /// <param name="shapes"></param>
        /// <returns></returns>
        public static OCTopoDS_Compound CreateCompound(params OCTopoDS_Shape[] shapes)
        {
            return OCCBuilder.CreateCompoundShape(shapes);
        }
    }
}
