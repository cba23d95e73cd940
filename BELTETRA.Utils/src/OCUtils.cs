/*
 * Static geometry helpers built on the OC-prefixed modelling wrappers. They build faces, wires,
 * edges and vertices; walk shapes to collect sub-shapes; compare points and values within fixed
 * tolerances; project and intersect points, curves and surfaces; sample curves into point lists;
 * and run transforms, sewing and boolean operations. Apart from the shared random generator, the
 * cut counter and the shared tolerance fixer, the methods keep no state between calls. The public
 * tolerance fields do, however, govern every default-tolerance overload. Explorer loops follow the
 * More, Current, Next sequence, and sequence, map and bound results are read with indices starting
 * at 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelreNex;

namespace BELTETRA.Utils
{
    public partial class OCUtils
    {

        /// <summary>
        /// Default distance tolerance for point and value equality, plane tests, wire fixing,
        /// sewing, offsets and the boolean tolerance setting. It is public and writable, so
        /// assigning a new value changes every later call that relies on the default overloads.
        /// </summary>
        public static double LIN_TOLERANCE = 0.001;

        public static double PARAM_TOLERANCE = 0.001;
        /// <summary>
        /// Angular tolerance used by the direction equality, parallel and normal tests, by the side
        /// test in OnPositiveSide, by surface property evaluation in GetSurfaceProps and by the 2D
        /// intersector in IntersectLineLine.
        /// </summary>
        public static double ANG_TOLERANCE = 0.01;
        /// <summary>
        /// One generator shared by all GetRandomColor calls, so successive colors come from a
        /// single random sequence.
        /// </summary>
        static private Random r = new Random();

        /// <summary>
        /// Shared fixer through which SetTolerance, and therefore FuseShape, CommonShape and
        /// CutShape, rewrites shape tolerances.
        /// </summary>
        static OCShapeFix_ShapeTolerance ShapeTolerance = new OCShapeFix_ShapeTolerance();
        /// <summary>
        /// Incremented by CutShape on every call whose two inputs are both non-null.
        /// </summary>
        private static int cutCounter = 0;
        #region Basics
        /// <summary>
        /// Example: Math.PI radians gives 180 degrees.
        /// </summary>
        public static double RadiansToDegrees(double radians) { return radians * 180 / Math.PI; }
        /// <summary>
        /// Example: 90 degrees gives Math.PI / 2 radians.
        /// </summary>
        public static double DegreesToRadians(double degrees) { return degrees * Math.PI / 180;}
        public static OCQuantity_NameOfColor GetRandomColor()
        {
            // Next(0, 516) yields an integer from 0 to 515 inclusive. It is cast straight to the
            // color enumeration, so each value in that range is taken as a color entry.
            int i = r.Next(0, 516);
            return (OCQuantity_NameOfColor)i;

        }
        #endregion

        #region Create Shapes
        /// <summary>
        /// Uses the origin as centre and the Z direction as normal, so the circle lies in the XY
        /// plane.
        /// </summary>
        public static OCTopoDS_Shape CreateCircularFace(double radius)
        {
            return CreateCircularFace(new OCgp_Ax2(OCgp.Origin(), OCgp.DZ()), radius);
        }
        public static OCTopoDS_Shape CreateCircularFace(OCgp_Ax2 axis, double radius)
        {
            // A full circle gives one closed edge. That edge alone forms the wire, and the true
            // argument asks the face maker for a planar face bounded by it.
            OCBRepBuilderAPI_MakeEdge mke =  new OCBRepBuilderAPI_MakeEdge(new OCgp_Circ(axis, radius));
            OCBRepBuilderAPI_MakeWire mkw = new OCBRepBuilderAPI_MakeWire();
            mkw.Add(mke.Edge());
            OCBRepBuilderAPI_MakeFace mkf = new OCBRepBuilderAPI_MakeFace(mkw.Wire(), true);
            return mkf.Face();
        }
        /// <summary>
        /// Create an arbitrary simple closed polygon in 3D at specified points.
        /// Points should be specified in a counter clockwise order, otherwise you will get a twisted polygon.
        /// A valid Face shape is returned only when the points are coplanar.
        /// 
        /// </summary>
        public static OCTopoDS_Face CreatePolygonFace(OCgp_Pnt p1, OCgp_Pnt p2, OCgp_Pnt p3, OCgp_Pnt p4)
        {
            // Edges are added p1 to p2, p2 to p3, p3 to p4 and p4 back to p1, so each edge starts
            // where the previous one ends and the wire closes at p1.
            OCBRepBuilderAPI_MakeWire mkWire = new OCBRepBuilderAPI_MakeWire();
            // add the 4 edges

            OCTopoDS_Edge edge1 = new OCBRepBuilderAPI_MakeEdge(p1, p2).Edge();
            mkWire.Add(edge1);
            OCTopoDS_Edge edge2 = new OCBRepBuilderAPI_MakeEdge(p2, p3).Edge();
            mkWire.Add(edge2);
            OCTopoDS_Edge edge3 = new OCBRepBuilderAPI_MakeEdge(p3, p4).Edge();
            mkWire.Add(edge3);
            OCTopoDS_Edge edge4 = new OCBRepBuilderAPI_MakeEdge(p4, p1).Edge();
            mkWire.Add(edge4);
            OCTopoDS_Wire wire = mkWire.Wire();
            // The true flag restricts the face maker to a plane. The face is read only when the
            // maker reports done.
            OCBRepBuilderAPI_MakeFace mkFace = new OCBRepBuilderAPI_MakeFace(wire, true);
            // Stays null unless the face maker succeeds, so callers must check the result for
            // null.
            OCTopoDS_Face face = null;
            if (mkFace.IsDone())
            {
                 face = mkFace.Face();
            }
            return face;
        }

        public static OCTopoDS_Face CreatePolygonFace(OCgp_Pnt p1, OCgp_Pnt p2, OCgp_Pnt p3)
        {
            // Same steps as the four-point overload, with edges p1 to p2, p2 to p3 and p3 back to
            // p1. The result is null whenever the face maker is not done.
            OCBRepBuilderAPI_MakeWire mkWire = new OCBRepBuilderAPI_MakeWire();
            // add the 3 edges

            OCTopoDS_Edge edge1 = new OCBRepBuilderAPI_MakeEdge(p1, p2).Edge();
            mkWire.Add(edge1);
            OCTopoDS_Edge edge2 = new OCBRepBuilderAPI_MakeEdge(p2, p3).Edge();
            mkWire.Add(edge2);
            OCTopoDS_Edge edge3 = new OCBRepBuilderAPI_MakeEdge(p3, p1).Edge();
            mkWire.Add(edge3);
            OCTopoDS_Wire wire = mkWire.Wire();
            OCBRepBuilderAPI_MakeFace mkFace = new OCBRepBuilderAPI_MakeFace(wire, true);
            OCTopoDS_Face face = null;
            if (mkFace.IsDone())
            {
                face = mkFace.Face();
            }
            return face;
        }
        /// <summary>
        /// Builds an axis-aligned rectangle centred on the origin in the XY plane. When the radius
        /// is positive, all four corners are then rounded with a 2D fillet of that radius.
        /// </summary>
        public static OCTopoDS_Shape CreateRoundedRectangularFace(double width, double height, double radius)
        {
            double rad = radius;
            OCBRepBuilderAPI_MakeWire mk = new OCBRepBuilderAPI_MakeWire();
            OCBRepBuilderAPI_MakeEdge mka;
            // Corners are p0 bottom-left, p1 top-left, p2 top-right and p3 bottom-right, so the
            // outline runs clockwise seen from +Z. Width 4 and height 2 give (-2,-1), (-2,1),
            // (2,1) and (2,-1).
            OCTopoDS_Vertex p0 = MakeVertex(-width / 2.0, -height / 2.0, 0);
            OCTopoDS_Vertex p1 = MakeVertex(-width / 2.0, height / 2.0, 0);
            OCTopoDS_Vertex p2 = MakeVertex(width / 2.0, height / 2.0, 0);
            OCTopoDS_Vertex p3 = MakeVertex(width / 2.0, -height / 2.0, 0);

            // ITS IMPORTANT BUT NOT MATHEMATICALLY NEEDED
            // MAKE THE EDGES IN A CYCLIC WAY ONE AFTER THE OTHER

            mka = new OCBRepBuilderAPI_MakeEdge(p0, p1);
            OCTopoDS_Edge edge0 = mka.Edge();
            mk.Add(edge0);

            mka = new OCBRepBuilderAPI_MakeEdge(p1, p2);
            OCTopoDS_Edge edge1 = mka.Edge();
            mk.Add(edge1);

            mka = new OCBRepBuilderAPI_MakeEdge(p2, p3);
            OCTopoDS_Edge edge2 = mka.Edge();
            mk.Add(edge2);

            mka = new OCBRepBuilderAPI_MakeEdge(p3, p0);
            OCTopoDS_Edge edge3 = mka.Edge();
            mk.Add(edge3);

            OCTopoDS_Wire wire = mk.Wire();
            // The true flag asks for a planar face. The four corners all have z = 0, so they lie
            // in one plane.
            OCBRepBuilderAPI_MakeFace mkFace = new OCBRepBuilderAPI_MakeFace(wire, true);
            // The plain face is kept both as the fallback result and as the base that the fillet
            // maker rounds.
            OCTopoDS_Face face = mkFace.Face();
            // Without a positive radius this unrounded face is what the method returns.
            OCTopoDS_Shape filletFace = face; ;
            if(rad > 0.0)
            {
                // AddFillet is given the same vertex objects that were used to build the edges,
                // which is how each corner is identified on the face.
                OCBRepFilletAPI_MakeFillet2d mkFillet = new OCBRepFilletAPI_MakeFillet2d(face);
                mkFillet.AddFillet(p0, rad);
                mkFillet.AddFillet(p1, rad);
                mkFillet.AddFillet(p2, rad);
                mkFillet.AddFillet(p3, rad);
                // If the fillet build does not complete, filletFace keeps the sharp-cornered face.
                // The caller then gets a rectangle instead of null.
                mkFillet.Build();
                if (mkFillet.IsDone()) { filletFace = mkFillet.Shape(); }
            }

            return filletFace;


        }
        /// <summary>
        /// Checks the sizes that CreateRoundedRectangularFace is meant for: positive width and
        /// height, and a corner radius strictly below half of each side. Example: width 10 and
        /// height 4 accept any radius below 2, while radius 2 returns false. A negative radius
        /// passes these checks.
        /// </summary>
        public static bool IsValidRectangularContour(double width, double height, double cornerRadius)
        {
            if (width <= 0 || height <= 0) { return false; }
            if (cornerRadius >= height / 2.0) { return false; }
            if (cornerRadius >= width / 2.0) { return false; }
            return true;
        }
        #endregion

        #region Edge
        /// <summary>
        /// Evaluates the edge's 3D curve at both ends of its parameter range. The points therefore
        /// follow the curve's parameter direction, not the edge orientation. Both outputs stay null
        /// when no curve is found for the edge.
        /// </summary>
        public static void GetPointsOfEdge(OCTopoDS_Edge edge, out OCgp_Pnt firstPoint, out OCgp_Pnt lastPoint)
        {
            firstPoint = null;
            lastPoint = null;
            double firstParam, lastParam;
            // The range is read separately because CurveFromEdge returns only the curve.
            Range(edge, out firstParam, out lastParam);
            OCGeom_Curve curve = CurveFromEdge(edge);
            if (curve != null)
            {
                firstPoint = curve.Value(firstParam);
                lastPoint = curve.Value(lastParam);
            }
        }
        public static OCTopoDS_Vertex GetFirstVertex(OCTopoDS_Edge edge)
        {
            // The true argument makes the result follow the edge orientation, so for a reversed
            // edge this is the vertex at the curve's end parameter.
            OCTopoDS_Vertex firstVertex = OCTopExp.FirstVertex(edge, true);
            return firstVertex;
        }
        public static OCTopoDS_Vertex GetLastVertex(OCTopoDS_Edge edge)
        {
            // Orientation-aware like GetFirstVertex, so for a reversed edge this is the vertex at
            // the curve's start parameter.
            OCTopoDS_Vertex Vertex_ = OCTopExp.LastVertex(edge, true);
            return Vertex_;
        }
        public static OCgp_Pnt VertextToPnt(OCTopoDS_Vertex vertex)
        {
            return OCBRep_Tool.Pnt(vertex);
        }
        #endregion
        /// <summary>
        /// Returns true as soon as one edge has both end vertices within LIN_TOLERANCE of the
        /// plane. Only the end vertices are tested, so a curved edge whose ends touch the plane but
        /// whose middle leaves it still counts. An edge listed twice by GetEdges does not change
        /// the answer.
        /// </summary>
        public static bool ContainsEdgesOnPlane(OCTopoDS_Shape shape, OCgp_Pln plane)
        {
            List<OCTopoDS_Edge> edges = new List<OCTopoDS_Edge>();
            GetEdges(shape, edges);
            foreach (OCTopoDS_Edge edge in edges)
            {
                OCgp_Pnt firstPoint = OCBRep_Tool.Pnt(OCTopExp.FirstVertex(edge));
                OCgp_Pnt lastPoint = OCBRep_Tool.Pnt(OCTopExp.LastVertex(edge));

                if (IsOnPlane(firstPoint, plane) && IsOnPlane(lastPoint, plane)) { return true; }
            }
            return false;
        }
        /// <summary>
        /// Appends the shapes in enumeration order. The resulting sequence is read back with
        /// indices starting at 1.
        /// </summary>
        public static OCTopTools_HSequenceOfShape GetSequenceOfShape<T>(IEnumerable<T> shapes) where T:OCTopoDS_Shape
        {
            OCTopTools_HSequenceOfShape res = new OCTopTools_HSequenceOfShape();
            foreach (T s in shapes)
            {
                res.Append(s);
            }
            return res;
        }
        /// <summary>
        /// Repairs the wire against the face at LIN_TOLERANCE in three steps: reorder the edges,
        /// fix edge curves, then fix notched edges. A new wire is then built from the repaired
        /// data. The face supplies the surface that the edges' curves are checked against.
        /// </summary>
        public static OCTopoDS_Wire FixWire(OCTopoDS_Wire wire, OCTopoDS_Face face)
        {
            OCShapeFix_Wire fw = new OCShapeFix_Wire(wire, face, LIN_TOLERANCE);
            fw.FixReorder();
            fw.FixEdgeCurves();
            fw.FixNotchedEdges();
            OCTopoDS_Wire w = fw.WireAPIMake();
            w.Closed();
            return w;
        }
        /// <summary>
        /// Feeds every edge the generic explorer finds into the edge-connecting overload with
        /// shared-vertex matching off.
        /// </summary>
        public static void WiresFromShapeEdges(OCTopoDS_Shape shape, List<OCTopoDS_Wire> wiresOut, double tolerance)
        {
            WiresFromEdges(GetEdges(shape), wiresOut, tolerance);
        }
        /// <summary>
        /// Treats each input wire as a unit and joins wires whose ends meet within the tolerance.
        /// The false argument matches ends by distance rather than only through shared vertices.
        /// Results are appended to wiresOut, which is not cleared.
        /// </summary>
        public static void WiresFromWires(IEnumerable<OCTopoDS_Wire> wiresIn, List<OCTopoDS_Wire> wiresOut, double tolerance)
        {
            OCTopTools_HSequenceOfShape edges = new OCTopTools_HSequenceOfShape();
            foreach (OCTopoDS_Wire edge in wiresIn)
            {
                 edges.Append(edge);
            }
            OCTopTools_HSequenceOfShape freeWires = new OCTopTools_HSequenceOfShape();
            // Joined wires come back in freeWires, which is read with indices 1 to Length.
            OCShapeAnalysis_FreeBounds.ConnectWiresToWires(edges, tolerance, false, freeWires);
            int count = freeWires.Length();
            for (int i = 1; i <= freeWires.Length(); i++)
            {
                wiresOut.Add(OCTopoDS.Wire(freeWires.Value(i)));
            }
            // Both sequences are disposed only after every wire has been copied out of freeWires.
            freeWires.Dispose();
            edges.Dispose();
        }
        /// <summary>
        /// Defaults to matching edge ends by distance rather than only through shared vertices.
        /// </summary>
        public static void WiresFromEdges(IEnumerable<OCTopoDS_Edge> edges, List<OCTopoDS_Wire> wiresOut, double tolerance)
        {
            WiresFromEdges(edges, wiresOut, tolerance, false);
        }

        /// <summary>
        /// Copies the edges into a sequence and lets the free-bounds tool chain them into wires
        /// whose ends meet within the tolerance, or, with shared true, only through shared
        /// vertices. Each resulting wire is appended to wiresOut without clearing the list first.
        /// </summary>
        public static void WiresFromEdges(IEnumerable<OCTopoDS_Edge> edges, List<OCTopoDS_Wire> wiresOut, double tolerance, bool shared)
        {
            OCTopTools_HSequenceOfShape ed = new OCTopTools_HSequenceOfShape();
            foreach (OCTopoDS_Edge edge in edges)
            {
                ed.Append(edge);
            }
            OCTopTools_HSequenceOfShape freeWires = new OCTopTools_HSequenceOfShape();
            // Edges that connect to nothing still come back, each as its own one-edge wire, so the
            // output count can equal the input count.
            OCShapeAnalysis_FreeBounds.ConnectEdgesToWires(ed, tolerance, shared, freeWires);
            int count = freeWires.Length();
            for (int i = 1; i <= freeWires.Length(); i++)
            {
                wiresOut.Add(OCTopoDS.Wire(freeWires.Value(i)));
            }
            freeWires.Dispose();
            ed.Dispose();
        }
        /// <summary>
        /// Same as the enumerable overload, but reads a shape list through an iterator. The
        /// iterator must be initialized on the list and advanced with Next after each Value.
        /// </summary>
        public static void WiresFromEdges(OCTopTools_ListOfShape edges, List<OCTopoDS_Wire> wiresOut, double tolerance, bool shared)
        {
            OCTopTools_HSequenceOfShape ed = new OCTopTools_HSequenceOfShape();
            OCTopTools_ListIteratorOfListOfShape edgeIter = new OCTopTools_ListIteratorOfListOfShape();
            edgeIter.Initialize(edges);
            while (edgeIter.More())
            {
                ed.Append(edgeIter.Value());
                edgeIter.Next();
            }
            OCTopTools_HSequenceOfShape freeWires = new OCTopTools_HSequenceOfShape();
            OCShapeAnalysis_FreeBounds.ConnectEdgesToWires(ed, tolerance, shared, freeWires);
            int count = freeWires.Length();
            for (int i = 1; i <= freeWires.Length(); i++)
            {
                wiresOut.Add(OCTopoDS.Wire(freeWires.Value(i)));
            }
            freeWires.Dispose();
            ed.Dispose();
        }
        /// <summary>
        /// Analyses the shape's free boundaries, meaning edges used by only one face, and sorts the
        /// resulting wires into closed and open lists. Both lists are appended to, not cleared.
        /// splitclose true lets closed bounds be split into smaller closed pieces, and splitopen
        /// false keeps open bounds whole.
        /// </summary>
        public static void GetOpenAndClosedFreeBoudedWires(OCTopoDS_Shape shape, double tolerance,  List<OCTopoDS_Wire> open, List<OCTopoDS_Wire> closed)
        {
            bool splitclose = true;
            bool splitopen = false;
            OCShapeAnalysis_FreeBoundsProperties fb = new OCShapeAnalysis_FreeBoundsProperties(shape,tolerance,splitclose,splitopen);
            // Perform must run before any of the counts or bound accessors are read.
            fb.Perform();
            int countClosed = fb.NbClosedFreeBounds();
            int countOpen = fb.NbOpenFreeBounds();
            int count = fb.NbFreeBounds();

            // Closed bounds are indexed from 1, and each bound data object is disposed as soon as
            // its wire has been taken.
            for (int i = 1; i <= countClosed; i++)
            {
                OCShapeAnalysis_FreeBoundData closedFBD = fb.ClosedFreeBound(i);
                OCTopoDS_Wire w = closedFBD.FreeBound();
                closed.Add(w);
                closedFBD.Dispose();
            }
            // Open bounds use their own index range, also starting at 1, independent of the closed
            // ones.
            for (int i = 1; i <= countOpen; i++)
            {
               
                OCShapeAnalysis_FreeBoundData openFBD = fb.OpenFreeBound(i);
                OCTopoDS_Wire w = openFBD.FreeBound();
                open.Add(w);
                openFBD.Dispose();
            }
            fb.Dispose();

        }

        /// <summary>
        /// Same analysis as GetOpenAndClosedFreeBoudedWires, returning only the closed bounds in a
        /// new list.
        /// </summary>
        public static List<OCTopoDS_Wire> GetClosedFreeBoudedWires(OCTopoDS_Shape shape, double tolerance)
        {
            List<OCTopoDS_Wire> outWires = new List<OCTopoDS_Wire>();
            bool splitclose = true;
            bool splitopen = false;
            OCShapeAnalysis_FreeBoundsProperties fb = new OCShapeAnalysis_FreeBoundsProperties(shape, tolerance, splitclose, splitopen);
            fb.Perform();
            int countClosed = fb.NbClosedFreeBounds();
            int countOpen = fb.NbOpenFreeBounds();
            int count = fb.NbFreeBounds();

            for (int i = 1; i <= countClosed; i++)
            {
                OCShapeAnalysis_FreeBoundData closedFBD = fb.ClosedFreeBound(i);
                OCTopoDS_Wire w = closedFBD.FreeBound();
                outWires.Add(w);
                closedFBD.Dispose();
            }
           
            fb.Dispose();
            return outWires;
        }

        /// <summary>
        /// Compares both ends of e1 with both ends of e2 and returns the first coincident pair's
        /// point, testing e1's start before its end. Ends come from the curve parameter range, so
        /// edge orientation does not matter. Example: e1 from (0,0,0) to (1,0,0) and e2 from
        /// (1,0,0) to (1,1,0) match at e1's end and e2's start, giving (1,0,0). Null means the
        /// edges do not touch at their ends within the tolerance.
        /// </summary>
        public static OCgp_Pnt GetConnectionPoint(OCTopoDS_Edge e1, OCTopoDS_Edge e2, double tolerance)
        {
            double[] param1 = new double[2];
            OCGeom_Curve crv1 = GetCurveFromEdge(e1, out param1[0], out param1[1]);
            OCgp_Pnt[] points1 = new OCgp_Pnt[] { crv1.Value(param1[0]), crv1.Value(param1[1]) };
            double[] param2 = new double[2];
            OCGeom_Curve crv2 = GetCurveFromEdge(e2, out param2[0], out param2[1]);
            OCgp_Pnt[] points2 = new OCgp_Pnt[] { crv2.Value(param2[0]), crv2.Value(param2[1]) };

            for (int p1 = 0; p1 < 2; p1++)
            {
                for (int p2 = 0; p2 < 2; p2++)
                {
                    if (points1[p1].IsEqual(points2[p2], tolerance))
                    {
                        return points1[p1];
                    }
                }
            }
            return null;
        }
        #region Wires


        /// <summary>
        /// Appends the wire's edges in reverse walking order. Each edge keeps its own orientation;
        /// only the sequence is reversed.
        /// </summary>
        public static void GetEdgesOfWireReversed(OCTopoDS_Wire wire, IList<OCTopoDS_Edge> edges)
        {
            List<OCTopoDS_Edge> newEdges = new List<OCTopoDS_Edge>();
            GetEdgesOfWire(wire, newEdges);
            for (int i = newEdges.Count - 1; i >= 0; i--)
            {

                OCTopoDS_Edge edge = newEdges[i];
                edges.Add(edge);
            }
        }

        public static void GetEdgesOfWire(OCTopoDS_Wire wire, IList<OCTopoDS_Edge> edges)
        {
            // The wire explorer walks edges along the wire's connectivity, unlike the generic
            // explorer in GetEdges. Consecutive entries of a connected wire therefore share a
            // vertex.
            OCBRepTools_WireExplorer wireExplorer = new OCBRepTools_WireExplorer(wire);
            while (wireExplorer.More())
            {
                OCTopoDS_Edge edge = wireExplorer.Current();
                edges.Add(edge);
                wireExplorer.Next();
            }
           
        }

        #endregion
        public static List<OCTopoDS_Edge> MapEdges(OCTopoDS_Shape shape)
        {
            List<OCTopoDS_Edge> res = new List<OCTopoDS_Edge>();
            // The 10 is only the map's initial bucket count; the map grows as edges are added.
            OCTopTools_IndexedMapOfShape edgeMap = new OCTopTools_IndexedMapOfShape(10);
            
            // Retrieve all shapes in whole imported model 
            // Copy edges to a indexed map (using mapshapes method, avoid the same edge which are shared between two faces)
            OCTopExp.MapShapes(shape, OCTopAbs_ShapeEnum.OCTopAbs_EDGE, edgeMap);
            
            // Each distinct edge appears once, at the map index where it was first met, and
            // indices run from 1 to Extent.
            for (int i = 1; i <= edgeMap.Extent(); i++)
            {
                OCTopoDS_Edge myEdge = OCTopoDS.Edge(edgeMap.FindKey(i));
                res.Add(myEdge);
            }
            return res;
        }
        
        /// <summary>
        /// Unlike MapEdges, duplicates are kept: an edge shared by two faces is listed once per
        /// face that uses it.
        /// </summary>
        public static List<OCTopoDS_Edge> GetEdges(OCTopoDS_Shape shape)
        {
            List<OCTopoDS_Edge> res = new List<OCTopoDS_Edge>();
            GetEdges(shape, res);
            return res;
        }
        public static void GetSolids(OCTopoDS_Shape shape, IList<OCTopoDS_Solid> solids)
        {
            // The shell avoid-type keeps the search from descending into shells. Solids are
            // appended to the caller's list, which is not cleared.
            OCTopExp_Explorer expl = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.OCTopAbs_SOLID, OCTopAbs_ShapeEnum.OCTopAbs_SHELL);
            while (expl.More())
            {
                OCTopoDS_Solid s = OCTopoDS.Solid(expl.Current());
                solids.Add(s);
                expl.Next();
            }
            expl.Dispose();
        }
        /// <summary>
        /// Same traversal as the list-filling overload, but the solids are returned typed as shapes
        /// in a new list.
        /// </summary>
        public static List<OCTopoDS_Shape> GetSolids(OCTopoDS_Shape shape)
        {
            List<OCTopoDS_Shape> solids = new List<OCTopoDS_Shape>();
            OCTopExp_Explorer expl = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.OCTopAbs_SOLID, OCTopAbs_ShapeEnum.OCTopAbs_SHELL);
            while (expl.More())
            {
              
                OCTopoDS_Solid s = OCTopoDS.Solid(expl.Current());
                solids.Add(s);
                expl.Next();
            }
            expl.Dispose();
             return solids;
        }
        public static void GetEdges(OCTopoDS_Shape shape, IList<OCTopoDS_Edge> edges)
        {
            OCTopExp_Explorer expEdges = new OCTopExp_Explorer();
            // With SHAPE as the avoid-type nothing is excluded. Edges inside faces, wires or
            // standing free are all found, and shared edges repeat.
            expEdges.Init(shape, OCTopAbs_ShapeEnum.OCTopAbs_EDGE, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);
            while (expEdges.More())
            {
                OCTopoDS_Edge edge =  OCTopoDS.Edge(expEdges.Current());
                edges.Add(edge);
                expEdges.Next();
            }
            expEdges.Dispose();
        }
        public static List<OCTopoDS_Wire> GetWires(OCTopoDS_Shape shape)
        {
            List<OCTopoDS_Wire> wires = new List<OCTopoDS_Wire>();
            // Collects every wire at any depth, including each face's outer and inner wires, in
            // explorer order.
            OCTopExp_Explorer expEdges = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.OCTopAbs_WIRE, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);
            while (expEdges.More())
            {
                OCTopoDS_Wire wire = OCTopoDS.Wire(expEdges.Current());
                wires.Add(wire);
                expEdges.Next();
            }
            expEdges.Dispose();
            return wires;
        }

        public static List<OCTopoDS_Face> GetFaces(OCTopoDS_Shape shape)
        {
            List<OCTopoDS_Face> faces = new List<OCTopoDS_Face>();
            GetFaces(shape, faces);
            return faces;
        }
        /// <summary>
        /// Faces are appended in explorer order, so a face reached through several parents appears
        /// more than once.
        /// </summary>
        public static void GetFaces(OCTopoDS_Shape shape, List<OCTopoDS_Face> faces)
        {
            OCTopExp_Explorer exp = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.OCTopAbs_FACE, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);
            while (exp.More())
            {
                faces.Add(OCTopoDS.Face(exp.Current()));
                exp.Next();
            }
            
        }
        /// <summary>
        /// Vertices repeat once per edge that uses them, because the explorer does not remove
        /// duplicates.
        /// </summary>
        public static void GetVerticesPointsOfShape(OCTopoDS_Shape shape, IList<OCTopoDS_Vertex> points)
        {
            OCTopExp_Explorer vertices = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.OCTopAbs_VERTEX, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);
            while (vertices.More())
            {

                OCTopoDS_Vertex vertex = OCTopoDS.Vertex(vertices.Current());
                points.Add(vertex);
                vertices.Next();
            }
            vertices.Dispose();
        }
        /// <summary>
        /// Same traversal as the vertex overload, storing each vertex's 3D point instead. Shared
        /// corners therefore repeat; AddUniqePoint can filter them out.
        /// </summary>
        public static void GetVerticesPointsOfShape(OCTopoDS_Shape shape, IList<OCgp_Pnt> points)
        {
            OCTopExp_Explorer vertices = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.OCTopAbs_VERTEX, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);
            while (vertices.More())
            {

                OCTopoDS_Vertex vertex = OCTopoDS.Vertex(vertices.Current());
                points.Add(OCBRep_Tool.Pnt(vertex));
                vertices.Next();
            }
            vertices.Dispose();
        }

        /// <summary>
        /// Sews every face of the shape at a fixed 1e-6 tolerance, far tighter than LIN_TOLERANCE,
        /// so only nearly touching edges are joined.
        /// </summary>
        public static OCTopoDS_Shape SewFaces(OCTopoDS_Shape aShape)
        {
            OCBRepBuilderAPI_Sewing sewedObjMaker= new OCBRepBuilderAPI_Sewing(1.0e-06, true, true, true, false);

            OCTopExp_Explorer anExplorer;
            OCTopoDS_Face aFace;
            int nbBrepFace = 0;

            // load faces in sewing algorithm
            anExplorer = new OCTopExp_Explorer();
            anExplorer.Init(aShape, OCTopAbs_ShapeEnum.OCTopAbs_FACE, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);

            while (anExplorer.More())
            {
                aFace = OCTopoDS.Face(anExplorer.Current());
                sewedObjMaker.Add(aFace);
                ++nbBrepFace;
                anExplorer.Next();
            }

            // A shape without faces has nothing to sew and is returned as the same object.
            if (nbBrepFace == 0)
                return aShape;

            // SEWING FACES
            sewedObjMaker.SetNonManifoldMode(true);
            sewedObjMaker.Perform();
            OCTopoDS_Shape sewedShape = sewedObjMaker.SewedShape();
            return sewedShape;

        }
        /// <summary>
        /// Sews all given shapes with the working, minimum and maximum tolerances all pinned to
        /// LIN_TOLERANCE, so no gap wider than that is closed. Face mode and floating edges are on,
        /// local tolerances and same-parameter processing are off, and the result stays manifold.
        /// </summary>
        public static OCTopoDS_Shape SewShapes(OCTopoDS_Shape[] shapes)
        {
            
            OCBRepBuilderAPI_Sewing sewedObjMaker = new OCBRepBuilderAPI_Sewing(LIN_TOLERANCE);
            sewedObjMaker.SetFaceMode(true);
            sewedObjMaker.SetFloatingEdgesMode(true);
            sewedObjMaker.SetLocalTolerancesMode(false);
            sewedObjMaker.SetSameParameterMode(false);
            sewedObjMaker.SetTolerance(LIN_TOLERANCE);
            sewedObjMaker.SetMaxTolerance(LIN_TOLERANCE);
            sewedObjMaker.SetMinTolerance(LIN_TOLERANCE);
            sewedObjMaker.SetNonManifoldMode(false);
            foreach (OCTopoDS_Shape shape in shapes)
            {
                sewedObjMaker.Add(shape);
            }
            sewedObjMaker.Perform();
            OCTopoDS_Shape sewedShape = sewedObjMaker.SewedShape();
            bool isnull = sewedShape.IsNull();

            return sewedShape;
        }

        /// <summary>
        /// Glues shapes into one result by trying each remaining part against the accumulated
        /// result. The first part becomes the result; a successful glue removes the part and
        /// restarts the scan at index 0; a failure moves on to the next part. total counts failures
        /// and ends the loop after 100, so parts that never glue are left out of the result. An
        /// empty array returns null.
        /// </summary>
        public static OCTopoDS_Shape GlueShapes(OCTopoDS_Shape[] s)
        {
            OCTopoDS_Shape result = null;
            int total = 0;
            int j = 0;

            List<OCTopoDS_Shape> parts = new List<OCTopoDS_Shape>(s);


            while (parts.Count > 0 && total < 100)
            {
                OCTopoDS_Shape part = parts[j];


                // Only the very first pass takes this branch, seeding the result with parts[0].
                if (result == null)
                {
                    result = part;
                    parts.Remove(part);
                    j = 0;
                }
                else
                {
                    OCBRepFeat_Gluer gluer = new OCBRepFeat_Gluer(result, part);
                    if (gluer.IsDone())
                    {
                        result = gluer.GluedShape();
                        parts.Remove(part);
                        j = 0;
                    }
                    else
                    {
                        // A failed part stays in the list and is retried later against a result
                        // that may have grown by then.
                        j++;
                        total = total + 1;
                    }
                }
                // Wraps the index back to the start when it runs past the end. This also keeps j
                // valid after a removal shortens the list.
                if (j >= parts.Count)
                    j = 0;
            }
            
            return result;
        }
        /// <summary>
        /// Same loop as GlueShapes, using a boolean fuse for each step. An empty array gives null,
        /// and parts still unfused after 100 failures are left out.
        /// </summary>
        public static OCTopoDS_Shape FuseShapes(OCTopoDS_Shape[] s)
        {
            OCTopoDS_Shape result = null;
            int total = 0;
            int j = 0;

            List<OCTopoDS_Shape> parts = new List<OCTopoDS_Shape>(s);


            while (parts.Count > 0 && total < 100)
            {
                OCTopoDS_Shape part = parts[j];


                if (result == null)
                {
                    result = part;
                    parts.Remove(part);
                    j = 0;
                }
                else
                {
                    // IsDone decides whether the part is merged and removed, or skipped and
                    // retried.
                    OCBRepAlgoAPI_Fuse gluer = new OCBRepAlgoAPI_Fuse(result, part);
                    if (gluer.IsDone())
                    {
                        result = gluer.Shape();
                        parts.Remove(part);
                        j = 0;
                    }
                    else
                    {
                        j++;
                        total = total + 1;
                    }
                }
                if (j >= parts.Count)
                    j = 0;
            }

            return result;
        }

        /// <summary>
        /// Reads the geometric surface under each face in explorer order. The face wrapper is
        /// disposed once its surface has been taken.
        /// </summary>
        private static List<OCGeom_Surface> GetSurfacesOfShape(OCTopoDS_Shape shell)
        {
            List<OCGeom_Surface> result = new List<OCGeom_Surface>();
            OCTopExp_Explorer explorer = new OCTopExp_Explorer(shell, OCTopAbs_ShapeEnum.OCTopAbs_FACE, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);
            while (explorer.More())
            {

                OCTopoDS_Face face = OCTopoDS.Face(explorer.Current());
                OCGeom_Surface surface = GetSurface(face);
                result.Add(surface);
                face.Dispose();
                explorer.Next();

            }
            explorer.Dispose();
            return result;

        }
       
        /// <summary>
        /// Same traversal as GetSurfacesOfShape, but the faces themselves are kept, so they are not
        /// disposed.
        /// </summary>
        private static List<OCTopoDS_Face> GetFacesOfShape(OCTopoDS_Shape shell)
        {
            List<OCTopoDS_Face> result = new List<OCTopoDS_Face>();
            OCTopExp_Explorer explorer = new OCTopExp_Explorer(shell, OCTopAbs_ShapeEnum.OCTopAbs_FACE, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);
            while (explorer.More())
            {

                OCTopoDS_Face face = OCTopoDS.Face(explorer.Current());

                result.Add(face);
                explorer.Next();

            }

            explorer.Dispose();
            return result;
        }

        /// <summary>
        /// Adds p only when no stored point lies within LIN_TOLERANCE of it, so the list behaves
        /// like a set with tolerance. The outcome depends on insertion order. Example: for points
        /// at 0, 0.0008 and 0.0016 on one axis, the second is dropped as within 0.001 of the first,
        /// and the third is kept because it is 0.0016 from the first.
        /// </summary>
        public static void AddUniqePoint (List<OCgp_Pnt> points, OCgp_Pnt p)
        {
            if (!ContainsPoint(points, p))
            {
                points.Add(p);
            }
        }
        /// <summary>
        /// Linear scan using the LIN_TOLERANCE point test, so the cost grows with the list size.
        /// </summary>
        public static bool ContainsPoint(List<OCgp_Pnt> points, OCgp_Pnt p)
        {
            foreach (OCgp_Pnt p1 in points)
            {
                
                if (EqualPoint(p1, p))
                {
                    return true;
                }
                
            }
            return false;
        }

        /// <summary>
        /// Returns the curve parameter reached by moving arc length 'length' along the edge's
        /// curve, starting at parameter 'param'. The adaptor wraps the whole curve, so the result
        /// is not limited to the edge's own parameter range. A negative length moves against the
        /// parameter direction.
        /// </summary>
        public static double GetParameterOnEdge(OCTopoDS_Edge edge, double length, double param)
        {
            double first, last;
            OCGeom_Curve curve = GetCurveFromEdge(edge, out first, out last);
            OCGeomAdaptor_Curve adaptor = new OCGeomAdaptor_Curve(curve);
            OCGCPnts_AbscissaPoint p = new OCGCPnts_AbscissaPoint(adaptor, length, param);
            double pparam = p.Parameter();
            return pparam;
        }

        /// <summary>
        /// Measures the arc length over the edge's own parameter range. A null curve gives 0
        /// through GetCurveLenght.
        /// </summary>
        public static double GetEdgeLength(OCTopoDS_Edge edge)
        {
            double first, last;
            OCGeom_Curve curve = GetCurveFromEdge(edge, out first, out last);

            return GetCurveLenght(curve, first, last);
        }

        public static OCGeom_Curve GetCurveFromEdge(OCTopoDS_Edge edge)
        {
            double f, l;
            OCGeom_Curve crv = GetCurveFromEdge(edge, out f, out l);
            return crv;
        }
        public static OCGeom_Curve GetCurveFromEdge(OCTopoDS_Edge edge, out double startParam, out double endParam)
        {
            double first = 0.0;
            double last = 0.0;
            OCGeom_Curve curve = null;
            // The call fills first and last with the edge's parameter range on the returned curve,
            // overwriting the zeros.
            curve = (OCGeom_Curve)OCBRep_Tool.Curve(edge, ref first, ref last);

            startParam = first;
            endParam = last;

            return curve;
        }

        #region Compare and test

        public static bool IsZero(double val)
        {
            // Zero test with LIN_TOLERANCE, so any magnitude up to 0.001 by default counts as
            // zero.
            return EqualValue(val, 0.0);
        }
        public static bool IsZeroXYZ(OCgp_XYZ val)
        {
            // True when every coordinate-wise distance from the origin is within LIN_TOLERANCE,
            // through EqualXYZ.
            return EqualXYZ(val, OCgp.Origin().XYZ());
        }

        public static bool EqualValue(double val1, double val2)
        {
            return EqualValue(val1, val2, LIN_TOLERANCE);
        }
        /// <summary>
        /// Inclusive test: a difference equal to the tolerance still counts as equal. Example: 2.0
        /// and 2.0005 are equal with the default 0.001, while 2.0 and 2.002 are not.
        /// </summary>
        public static bool EqualValue(double val1, double val2, double tolerance)
        {

            double ab = Math.Abs(val2 - val1);
            if (ab <= tolerance)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// False, if value >= maxValue OR value and maxValue EQUAL
        /// </summary>
        public static bool LessValue(double value, double maxValue)
        {
            if(EqualValue(value, maxValue)) { return false; }
            return value < maxValue;

        }

        public static bool EqualXYZ(OCgp_XYZ p1, OCgp_XYZ p2)
        {
            // Uses the gp tolerance test on the two coordinate triples with LIN_TOLERANCE.
            return p1.IsEqual(p2, LIN_TOLERANCE);
        }
        public static bool EqualPoint(OCgp_Pnt p1, OCgp_Pnt p2)
        {
            return p1.IsEqual(p2, LIN_TOLERANCE);
        }
        public static bool EqualPoint(OCgp_Pnt p1, OCgp_Pnt p2, double tolerance)
        {
            return p1.IsEqual(p2, tolerance);
        }

        public static bool EqualDir(OCgp_Dir d1, OCgp_Dir d2)
        {
            // Compares the angle between the two directions against ANG_TOLERANCE, which is in
            // radians.
            return d1.IsEqual(d2, ANG_TOLERANCE);
        }
        public static bool EqualPoint(OCgp_Pnt2d p1, OCgp_Pnt2d p2)
        {
            return p1.IsEqual(p2, LIN_TOLERANCE);
        }
        #endregion
        #region Shapes
        public static OCgp_Dir Crossed(OCgp_Dir d1, OCgp_Dir d2)
        {
            return d1.Crossed(d2);
        }
        
        public static OCTopoDS_Shape MakeOffsetShapeArcMethod(OCTopoDS_Shape shape, double offset)
        {
           
            // Arc joins fill the gaps between offset faces with rounded surfaces.
            return CreateOffsetShape(shape, offset, OCGeomAbs_JoinType.OCGeomAbs_Arc);
        }

        public static OCTopoDS_Shape MakeOffsetShapeIntersectionMethod(OCTopoDS_Shape shape, double offset)
        {
            // Intersection joins extend neighbouring offset faces until they meet, giving sharp
            // edges.
            return CreateOffsetShape(shape, offset, OCGeomAbs_JoinType.OCGeomAbs_Intersection);
        }

        /// <summary>
        /// Offsets the shape's faces by the signed distance in skin mode. An offset within
        /// LIN_TOLERANCE of zero returns the same shape object, and any exception from the offset
        /// builder becomes null.
        /// </summary>
        public static OCTopoDS_Shape CreateOffsetShape(OCTopoDS_Shape shape, double offset, OCGeomAbs_JoinType jointType)
        {
            if (IsZero(offset)) { return shape; }
            try
            {
                // The two false flags turn off intersection mode and self-intersection handling.
                // The join type only matters where offset faces no longer meet.
                OCBRepOffsetAPI_MakeOffsetShape mOffsetShape = new OCBRepOffsetAPI_MakeOffsetShape(shape, offset, LIN_TOLERANCE, OCBRepOffset_Mode.OCBRepOffset_Skin, false, false, jointType);
                OCTopoDS_Shape offsetShape = mOffsetShape.Shape();
                return offsetShape;
            }
            catch
            {
                return null;
            }
           
        }

        #endregion
        public static OCgp_Pnt2d MidPoint(OCgp_Pnt2d p1, OCgp_Pnt2d p2)
        {

            // Average of the coordinates, e.g. (0,0) and (4,2) give (2,1).
            return new OCgp_Pnt2d(p1.XY().Added(p2.XY()).Multiplied(0.5));
        }
        public static OCgp_Vec GetVec(OCgp_Dir d, double l)
        {
            // Scales the unit direction by l, so a negative l points the opposite way.
            return new OCgp_Vec(d.XYZ().Multiplied(l));
        }
        /// <summary>
        /// Example: p (1,0,0), d along Z and l 2 give (1,0,2).
        /// </summary>
        public static OCgp_Pnt MovePoint(OCgp_Pnt p, OCgp_Dir d, double l)
        {
            // A zero move within tolerance returns a new point with the same coordinates instead
            // of translating, so the caller gets a separate object in both branches.
            if (EqualValue(l, 0d)) { return new OCgp_Pnt(p.XYZ()); }
            return p.Translated(GetVec(d, l));
        }
        /// <summary>
        /// Computes each solid's volume and keeps the first one with the largest value. Ties keep
        /// the earlier solid, and solids whose volume computation throws are skipped. Null is
        /// returned for a null shape or a shape without solids.
        /// </summary>
        public static OCTopoDS_Solid GetLargestSolid(OCTopoDS_Shape shape)
        {
            if (shape == null) return null;
            OCTopExp_Explorer solidExplorer = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.OCTopAbs_SOLID, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);
            OCTopoDS_Solid largestSolid = null;
            double largestMass = 0;
            while (solidExplorer.More())
            {
                OCTopoDS_Solid exploredSolid = OCTopoDS.Solid(solidExplorer.Current());
                OCGProp_GProps properties = new OCGProp_GProps();
                try
                {
                    OCBRepGProp.VolumeProperties(exploredSolid, properties);
                    Double newMass = properties.Mass();
                    // The null check lets the first measured solid win even if its volume is not
                    // above the initial 0.
                    if (largestSolid == null || newMass > largestMass)
                    {
                        largestSolid = exploredSolid;
                        largestMass = newMass;
                    }
                }
                catch
                {
                }
                solidExplorer.Next();
            }
            solidExplorer.Dispose();
            return largestSolid;
        }

        #region Gp

        /// <summary>
        /// Rebuilding from location, main and X directions always gives a right-handed frame. Y is
        /// reversed when the source was left-handed, so the copy keeps the original handedness.
        /// </summary>
        public static OCgp_Ax3 CopyAx3(OCgp_Ax3 org)
        {
            OCgp_Ax3 copy = new OCgp_Ax3(org.Location(), org.Direction(), org.XDirection());

            if (!org.Direct())
                copy.YReverse();
            return copy;
        }
        #endregion

        #region Point

        public static OCgp_Pnt MidPoint(OCgp_Pnt p1, OCgp_Pnt p2)
        {
            return new OCgp_Pnt(p1.XYZ().Added(p2.XYZ()).Multiplied(0.5));
        }
        #endregion
        #region Plane
        /// <summary>
        /// True when both points lie at the same unsigned distance from the plane within
        /// LIN_TOLERANCE. This includes points mirrored on opposite sides, e.g. one 2 above and one
        /// 2 below.
        /// </summary>
        public static bool IsParallel(OCgp_Pnt p1, OCgp_Pnt p2, OCgp_Pln plane)
        {
            return EqualValue(plane.Distance(p1),plane.Distance(p2));
        }
        /// <summary>
        /// Distance is unsigned, so this only tests closeness within LIN_TOLERANCE, not the side.
        /// </summary>
        public static bool IsOnPlane(OCgp_Pnt p, OCgp_Pln plane)
        {
            return EqualValue(plane.Distance(p), 0d);
        }
        #endregion

        #region Curve
        /// <summary>
        /// Runs extrema on the two curves and outputs the parameters of the closest pair. The
        /// outputs stay NaN and the result is false when no extremum is found.
        /// </summary>
        public static bool LowerDistanceParameters(OCGeom_Curve l1, OCGeom_Curve l2, out double u1, out double u2)
        {
            u1 = double.NaN;
            u2 = double.NaN;
            OCGeomAPI_ExtremaCurveCurve extrema = new OCGeomAPI_ExtremaCurveCurve(l1, l2);
            if (extrema.NbExtrema() > 0) {

                double v1 = 0.0, v2 = 0.0;
                extrema.LowerDistanceParameters(ref v1, ref v2);

                u1 = v1;
                u2 = v2;
                return true;
            }
            return false;
        }
        public static OCgp_Pnt ProjectPointOnLine(OCgp_Pnt p, OCGeom_Line line)
        {
            // Null for a null point or line. Otherwise the foot of the perpendicular on the
            // unbounded line.
            if (p==null || line == null) { return null; }

            OCGeomAPI_ProjectPointOnCurve projection = new OCGeomAPI_ProjectPointOnCurve(p, line);
            return projection.NearestPoint();
        }
        /// <summary>
        /// Returns the closest foot among all projections, or null when the projector finds none.
        /// </summary>
        public static OCgp_Pnt ProjectPointOnCurve(OCgp_Pnt p, OCGeom_Curve curve)
        {
            OCGeomAPI_ProjectPointOnCurve projection = new OCGeomAPI_ProjectPointOnCurve(p, curve);
            if (projection.NbPoints() > 0)
            {
                return projection.NearestPoint();
            }
            return null;
        }
        /// <summary>
        /// Returns the lenght of a curve between two specified parameters
        /// </summary>
        public static double GetCurveLenght(OCGeom_Curve curve, double firstParam, double lastParam)
        {
            // A null curve measures 0 instead of failing.
            if (curve == null) { return 0.0; }
            OCGeomAdaptor_Curve adapter = new OCGeomAdaptor_Curve(curve);
            // The parameters are ordered first, so the length is never negative: parameters 3 and
            // 1 measure from 1 to 3.
            double max = firstParam > lastParam ? firstParam : lastParam;
            double min = firstParam < lastParam ? firstParam : lastParam;
            return OCGCPnts_AbscissaPoint.Length(adapter, min, max);
        
        }
        #endregion
        #region Intersection Plane - Point
        /// <summary>
        /// Return a positive value if the point is on the plane
        /// direction. and a negative value when it is on the negative side
        /// of the plane
        /// </summary>
        public static double SignedDistance(OCgp_Pnt point, OCgp_Pln plane)
        {
            // Combines the unsigned distance to the projected foot with OnPositiveSide's answer.
            // Example: for the plane z = 0 with normal +Z, (0,0,-2) gives -2 and (0,0,3) gives 3.
            // A point within LIN_TOLERANCE of the plane gets its tiny distance with a negative
            // sign.
            OCgp_Pnt ponPlane = ProjectPointOnPlane(point, plane);
            double distance = Math.Abs(point.Distance(ponPlane));
            if (!OnPositiveSide(point, plane))
            {
                distance = -distance;
            }
            return distance;
        }

        /// <summary>
        /// Returns true if it is on the positive side of 
        /// the plane.
        /// <para>
        /// The positive side of the plane is the side towards
        /// the point directed by the normal vector of the plane.
        /// Points on the plane itself return false</para>
        /// </summary>
        public static bool OnPositiveSide(OCgp_Pnt point, OCgp_Pln plane)
        {
            // The foot is found by projecting into the plane's 2D parameters and mapping back.
            OCgp_Pnt ponPlane = ProjectPointOnPlane(point, plane);
            // Points within LIN_TOLERANCE of the plane return before a direction is built, which
            // also avoids making a direction from a near-zero vector.
            if (EqualPoint(ponPlane, point))
            {
                return false;// On Plane
            }
            else
            {
                OCgp_Dir d = new OCgp_Dir(point.XYZ().Subtracted(ponPlane.XYZ()));


                // The foot-to-point direction is either along the normal or against it, so
                // comparing with the plane normal at ANG_TOLERANCE decides the side.
                if (d.IsEqual(plane.Axis().Direction(), ANG_TOLERANCE))
                {
                    return true;//Positive fhalf
                }
            }
            return false;
        }
        #endregion
        #region unsorted
        public static OCgp_Pnt ProjectPointOnFace(OCgp_Pnt p, OCTopoDS_Face face)
        {
            // Projects onto the face's full surface, so the result can lie outside the face's
            // trimmed boundary.
            return ProjectPointOnSurface(p, GetSurface(face));
        }
        /// <summary>
        /// Measures only edges whose curve is a line, or a B-spline with two knots and degree 1,
        /// which is a single straight span. The longest of those is returned, and null if no edge
        /// qualifies.
        /// </summary>
        public static OCTopoDS_Edge FindLongestStraightEdge(OCTopoDS_Shape shape)
        {
            OCTopoDS_Edge result = null;
            // NaN marks that no straight edge has been measured yet, so the first one found always
            // wins its comparison.
            double maxLength = double.NaN;
            
            OCTopExp_Explorer explorer = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.OCTopAbs_EDGE, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);
            while (explorer.More())
            {

                OCTopoDS_Edge edge = OCTopoDS.Edge(explorer.Current());
                OCGeom_Curve curve = GetCurveFromEdge(edge);
                OCGeom_BSplineCurve bs = curve as OCGeom_BSplineCurve;
                OCGeom_Line line = curve as OCGeom_Line;
                double len = double.NaN;
                if (bs != null)
                {
                    int n = bs.NbKnots();
                    int l = bs.Degree();
                    // Two knots with degree 1 means a single linear segment; any other B-spline is
                    // treated as curved and skipped.
                    if (n == 2 && l == 1)
                    {
                        len = GetEdgeLength(edge);

                    }
                }
                else
                {
                    if (line != null)
                    {
                        len = GetEdgeLength(edge);

                    }
                }
                if (!double.IsNaN(len))
                {
                    if (double.IsNaN(maxLength) || len > maxLength)
                    {
                        maxLength = len;
                        result = edge;
                    }
                }
                explorer.Next();

            }
            explorer.Dispose();
            return result;
        }

        /// <summary>
        /// Projects the point onto the face's full surface and takes the (u, v) of the closest
        /// foot. The parameters are accepted only if projection is allowed or the foot lies within
        /// tolerance of the point. They must also pass a second test: projection is allowed, or a
        /// face classifier places them inside or on the face boundary. With allowProject true, the
        /// first successful projection is accepted without either test.
        /// </summary>
        public static bool GetParamOnFace(OCgp_Pnt p, OCTopoDS_Face face, out OCgp_Pnt2d param2d,
            bool allowProject, double tolerance)
        {
            param2d = null;
            OCGeom_Surface surface = GetSurface(face);
            OCGeomAPI_ProjectPointOnSurf projection = GetProjectPointOnSurf(p, surface);

            projection.IsDone();
            OCgp_Pnt nearPoint = null;
            if (projection.IsDone())
            {
                try
                {
                    // A NearestPoint call that throws is treated the same as a projection that
                    // found nothing.
                    nearPoint = projection.NearestPoint();
                }
                catch
                {
                    nearPoint = null;
                }
                
            }
            if (nearPoint == null)
            {
                return false;
            }
            else
            {
                // Without projection allowed, the point must already lie on the surface within the
                // given tolerance.
                if (allowProject || (EqualPoint(nearPoint, p, tolerance)))
                {
                    double u = 0d, v = 0d;
                    projection.LowerDistanceParameters(ref u, ref v);
                    OCgp_Pnt2d param = new OCgp_Pnt2d(u, v);
                    OCBRepClass_FaceClassifier classifier = new OCBRepClass_FaceClassifier();
                    // The classifier works in parameter space against the face's trimming
                    // boundaries, so a point on the surface but outside the face comes back OUT.
                    classifier.Perform(new OCBRepClass_FaceExplorer(face), param, tolerance);
                    OCTopAbs_State state = classifier.State();
                    if (allowProject || state == OCTopAbs_State.OCTopAbs_IN || state == OCTopAbs_State.OCTopAbs_ON)
                    {
                        param2d = param;
                        return true;
                    }
                }
               
            }
            return false;
        }

        /// <summary>
        /// Restricts the projection to the face's UV bounding box and returns the nearest foot in
        /// it. The box can be larger than a trimmed face, so the point may still fall outside the
        /// face itself.
        /// </summary>
        public static OCgp_Pnt ProjectPointOnFaceBounded(OCgp_Pnt p, OCTopoDS_Face face)
        {
            double Vmax, Vmin, Umax, Umin;
            UVBounds(face, out Umin, out Umax, out Vmin, out Vmax);
            OCgp_Pnt pproj = ProjectPointOnSurfaceBounded(p, GetSurface(face), true, Umin, Umax, Vmin, Vmax);
            return pproj;
        }

        /// <summary>
        /// Accepts the bounds in either order and counts values within LIN_TOLERANCE of either
        /// bound as inside. Example: range 5 to 1 with value 5.0008 returns true, while 5.01
        /// returns false.
        /// </summary>
        public static bool IsInRange(double minValue, double maxValue, double value)
        {
            double minV = Math.Min(minValue, maxValue);
            double maxV = Math.Max(minValue, maxValue);
            if (EqualValue(value, minV) || EqualValue(value, maxV)) { return true; }
            return value >= minV && value <= maxV;
        }

        /// <summary>
        /// Projects within the given UV limits using a gradient-based extrema search. With near
        /// true, the projector's closest foot is returned directly. Otherwise every foot is checked
        /// against the limits with IsInRange, and the closest one inside wins. An exception or a
        /// projection that is not done yields null.
        /// </summary>
        public static OCgp_Pnt ProjectPointOnSurfaceBounded(OCgp_Pnt p, OCGeom_Surface surface, bool near, double Umin, double Umax, double Vmin, double Vmax)
        {
            try
            {
                double u = 0, v = 0;
                OCgp_Pnt result = null;
                OCGeomAPI_ProjectPointOnSurf projection = new OCGeomAPI_ProjectPointOnSurf(p, surface,
                    Umin, Umax, Vmin, Vmax, LIN_TOLERANCE, OCExtrema_ExtAlgo.OCExtrema_ExtAlgo_Grad);
                if (projection.IsDone())
                {
                    if (near)
                    {
                        projection.LowerDistanceParameters(ref u, ref v);
                        bool insideU = IsInRange(Umin, Umax, u);
                        bool insideV = IsInRange(Vmin, Vmax, v);
                        result = projection.NearestPoint();
                    }
                    else
                    {
                        double d = 0;
                        // Projection results are indexed from 1 to NbPoints, and Parameters fills
                        // u and v for the same index as Point.
                        for (int i = 1; i <= projection.NbPoints(); i++)
                        {
                            OCgp_Pnt proj = projection.Point(i);
                            projection.Parameters(i, ref u, ref v);
                            bool insideU = IsInRange(Umin, Umax, u);
                            bool insideV = IsInRange(Vmin, Vmax, v);
                            bool inside = insideU && insideV ;
                            if (inside)
                            {
                                double d1 = proj.Distance(p);
                                // The null check lets the first foot inside the limits win before
                                // d holds a real distance.
                                if (result == null || d1 < d)
                                {
                                    result = proj;
                                    d = d1;
                                }
                            }
                        }
                    }
                    
                }
                return result;


            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Projects onto the whole unbounded surface with the gradient extrema search. A projection
        /// that is not done, or an exception such as one with no foot found, yields null.
        /// </summary>
        public static OCgp_Pnt ProjectPointOnSurface(OCgp_Pnt p, OCGeom_Surface surface)
        {
            try
            {
                OCgp_Pnt result = null;
                OCGeomAPI_ProjectPointOnSurf projection = new OCGeomAPI_ProjectPointOnSurf(p, surface, OCExtrema_ExtAlgo.OCExtrema_ExtAlgo_Grad);
                if (projection.IsDone())
                {
                    result = projection.NearestPoint();
                }
                return result;
            

            }
            catch
            {
                return null;
            }
        }
        public static void GetBoundsOfFace(OCTopoDS_Face face, out double uMin, out double uMax, out double vMin, out double vMax)
        {
            double v1 = 0, v2 = 0, v3 = 0, v4 = 0;
            // The library fills the values in the order uMin, uMax, vMin, vMax.
            OCBRepTools.UVBounds(face, ref v1, ref v2, ref v3, ref v4);
            uMin = v1;
            uMax = v2;
            vMin = v3;
            vMax = v4;
        }

        public static void Range(OCTopoDS_Edge e, out double firstParam, out double lastParam)
        {
            double v1 = 0, v2 = 0;
            // Reads the edge's parameter range without fetching its curve.
            OCBRep_Tool.Range(e, ref v1, ref v2);
            firstParam = v1;
            lastParam = v2;
        }

        /// <summary>
        /// Will sort the shapes in a wire so the the points junct exactly. 
        /// It will reverse shape edges etc, if possible
        /// </summary>
        public static OCTopoDS_Wire FixWireOrder(OCTopoDS_Wire wire)
        {
            // The true argument selects 3D mode, so edge ends are matched as XYZ points within
            // LIN_TOLERANCE.
            OCShapeAnalysis_WireOrder order = new OCShapeAnalysis_WireOrder(true, LIN_TOLERANCE);

            // GetEdges uses the generic explorer, so edges reach the orderer in the wire's stored
            // order. List position i therefore corresponds to orderer index i + 1.
            List<OCTopoDS_Edge> edges = GetEdges(wire);
            foreach (OCTopoDS_Edge edge in edges)
            {
                OCgp_Pnt pfirst, plast;
                GetPointsOfEdge (edge, out pfirst, out plast);
                // Orientation-aware vertices are used, so each edge is registered in the direction
                // it is actually walked.
                OCgp_Pnt p1 = VertextToPnt(GetFirstVertex(edge));
                OCgp_Pnt p2 = VertextToPnt(GetLastVertex(edge));
                order.Add(p1.XYZ(), p2.XYZ());
            }
            // The argument true asks the orderer for a closed loop.
            order.Perform(true);
            if (order.IsDone())
            {
                OCBRepBuilderAPI_MakeWire mk = new OCBRepBuilderAPI_MakeWire();
                for (int i = 1; i <= order.NbEdges(); i++)
                {
                    // Ordered returns a 1-based edge index that is negative when that edge must be
                    // walked backwards. Example: -3 means edges[2] reversed.
                    int orderindex = order.Ordered(i);
                    OCTopoDS_Edge edge = edges[Math.Abs(orderindex) - 1];
                    if (orderindex < 0)
                    {
                        edge = OCTopoDS.Edge(edge.Reversed());
                    }
                    mk.Add(edge);
                }
                if (mk.IsDone())
                {
                    OCTopoDS_Wire neww = mk.Wire();
                    return neww;
                }
            }
            // If ordering fails or the rebuilt wire is not done, the original wire object comes
            // back unchanged.
            return wire;
        }
        
        /// <summary>
        /// Finds the face closest to p and evaluates its surface properties at p's projection, with
        /// projection always allowed. The surface normal is reversed, then reversed again when the
        /// face is FORWARD. Net effect: FORWARD faces give the raw surface normal, and any other
        /// orientation gives its opposite. du and dv are the surface's first derivatives in u and v
        /// at that point.
        /// </summary>
        public static OCgp_Dir GetNormalOnShell(OCTopoDS_Shape shell, OCgp_Pnt p, out OCgp_Vec du, out OCgp_Vec dv)
        {
            du = null;
            dv = null;
            OCTopoDS_Face face;
            OCBRepLProp_SLProps props = GetSurfaceProps(shell, p, out face, true);
            var s = GetSurface(face);
            string st = s.DynamicType().Name();
            OCgp_Dir n = props.Normal().Reversed();
            OCgp_Vec vec = new OCgp_Vec();
            OCgp_Vec vecv = new OCgp_Vec();
            du = props.D1U();
            dv = props.D1V();
            
            OCTopAbs_Orientation o = face.Orientation();
            if (o == OCTopAbs_Orientation.OCTopAbs_FORWARD)
            {
                n.Reverse();
            }
            return n;
        }

        #region BRepLProp_SLProps

        public static OCGeomAPI_ProjectPointOnSurf GetProjectPointOnSurf(OCgp_Pnt p, OCGeom_Surface surface)
        {
            // Gradient-based projection onto the unbounded surface, shared by face search and
            // parameter lookup.
            return new OCGeomAPI_ProjectPointOnSurf(p, surface, OCExtrema_ExtAlgo.OCExtrema_ExtAlgo_Grad);
        }
        /// <summary>
        /// Projects p onto each face's full surface and keeps the face with the smallest distance.
        /// Because whole surfaces are measured, a face whose surface passes near p can win even
        /// when the face's own boundary is far away. Ties keep the earlier face, and a shape
        /// without faces gives null.
        /// </summary>
        private static OCTopoDS_Face GetClosesFace(OCTopoDS_Shape shell, OCgp_Pnt p)
        {
            OCTopExp_Explorer explorerFaces = new OCTopExp_Explorer(shell, OCTopAbs_ShapeEnum.OCTopAbs_FACE, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);
            OCTopoDS_Face resultFace = null;
            double leastDistance = double.NaN;
            while (explorerFaces.More())
            {

                OCTopoDS_Face face = OCTopoDS.Face(explorerFaces.Current());
                OCGeom_Surface surface = GetSurface(face);
                OCGeomAPI_ProjectPointOnSurf projection = GetProjectPointOnSurf(p, surface);
                projection.IsDone();
                double nowDistance = projection.LowerDistance();
                projection.Dispose();
                // The null check lets the first face win before leastDistance holds a real value.
                if (resultFace == null || nowDistance < leastDistance)
                {
                    resultFace = face;
                    leastDistance = nowDistance;
                }
                explorerFaces.Next();
            }
            explorerFaces.Dispose();
            return resultFace;
        }
        public static OCBRepLProp_SLProps GetSurfaceProps(OCTopoDS_Shape shell, OCgp_Pnt p, out OCTopoDS_Face face, bool allowproject)
        {
            // Uses LIN_TOLERANCE both for the on-surface test and for face classification.
            return GetSurfaceProps(shell, p, out face, allowproject, LIN_TOLERANCE);
        }
        /// <summary>
        /// Picks the closest face, maps p to (u, v) on it through GetParamOnFace, and evaluates
        /// surface properties up to second derivatives at that point. The evaluation uses an
        /// adaptor restricted to the face's parameter bounds. face is set only on success; null is
        /// returned when p cannot be placed on the face.
        /// </summary>
        public static OCBRepLProp_SLProps GetSurfaceProps(OCTopoDS_Shape shell, OCgp_Pnt p, out OCTopoDS_Face face, bool allowproject, double tolerance)
        {
            face = null;
            OCTopoDS_Face resultFace = GetClosesFace(shell, p);
            var orient = resultFace.Orientation();
            OCgp_Pnt2d param2d;
            if (GetParamOnFace(p, resultFace, out param2d, allowproject, tolerance))
            {
              
                double u = param2d.X();
                double v = param2d.Y();
                OCBRepLProp_SLProps result = new OCBRepLProp_SLProps(new OCBRepAdaptor_Surface(resultFace, true), u, v, 2, ANG_TOLERANCE);
                face = resultFace;
                return result;
            }
            return null;
        }
        #endregion
        #endregion
        /// <summary>
        /// Applies the same transformation to each shape through TransformShape without forcing a
        /// geometry copy. The new array keeps the input order.
        /// </summary>
        public static OCTopoDS_Shape[] TransformShapes(OCTopoDS_Shape[] shapes, OCgp_Trsf t)
        {
            List<OCTopoDS_Shape> results = new List<OCTopoDS_Shape>();
            foreach (OCTopoDS_Shape s in shapes)
            {
                results.Add(TransformShape(s, t));
            }
            return results.ToArray();
        }
        /// <summary>
        /// Returns the point where the line and the wire intersect
        /// </summary>
        public static OCgp_Pnt IntersectionPointsWireLine(OCTopoDS_Wire w, OCGeom_Line l, double uMin, double uMax)
        {
            if (w == null) { return null; }

            List<OCTopoDS_Edge> edges = new List<OCTopoDS_Edge>();
            GetEdgesOfWire(w, edges);

            // Edges are tried in wire order, and the first extremum where the line and the edge
            // curve come within 0.1 of each other is returned. The answer is therefore the first
            // crossing found along the wire, not the one nearest any given point. 0.1 is much
            // looser than LIN_TOLERANCE.
            foreach (OCTopoDS_Edge edge in edges)
            {
                double first = double.NaN;
                double last = double.NaN;

                OCGeom_Curve cuv = GetCurveFromEdge(edge, out first, out last);
                double maxparam = Math.Max(first, last);
                double minParam = Math.Min(first, last);

                // Curve parameters are limited to the edge's range and line parameters to
                // uMin..uMax, so crossings beyond that stretch of the line are ignored.
                OCGeomAPI_ExtremaCurveCurve extrema = new OCGeomAPI_ExtremaCurveCurve(cuv, l, first, last, uMin, uMax);
                if (extrema.NbExtrema() > 0)
                {

                    for (int i = 1; i <= extrema.NbExtrema(); i++)
                    {

                        double u = 0, v = 0;
                        extrema.Parameters(i, ref u, ref v);

                        OCgp_Pnt p = l.Value(v);
                        OCgp_Pnt p1 = cuv.Value(u);
                        if (EqualPoint(p, p1, 0.1))
                        {
                            return p1;
                        }
                    }

                }
            }
            return null;
        
        }
        /// <summary>
        /// Straight edge between the two points; the points must be distinct for an edge to be
        /// made.
        /// </summary>
        public static OCTopoDS_Edge MakeEdge(OCgp_Pnt p1, OCgp_Pnt p2)
        { 
             double dist = p1.Distance(p2);
            OCBRepBuilderAPI_MakeEdge mk = new OCBRepBuilderAPI_MakeEdge(p1, p2);
            OCTopoDS_Edge edge = mk.Edge();
            mk.Dispose();
            return edge;
        }
        public static OCTopoDS_Edge MakeEdge(OCTopoDS_Vertex v1, OCTopoDS_Vertex v2)
        {
            // Uses the given vertex objects as the edge's ends, so edges built from shared
            // vertices connect topologically.
            OCBRepBuilderAPI_MakeEdge mk = new OCBRepBuilderAPI_MakeEdge(v1, v2);
            return mk.Edge();
        }
        /// <summary>
        /// Creates a rectangular wire - Wire center will be in origin: 0/0/0
        /// </summary>
        public static OCTopoDS_Wire MakeRectangleWire(double width, double height)
        {
            OCBRepBuilderAPI_MakeWire mk = new OCBRepBuilderAPI_MakeWire();
            OCBRepBuilderAPI_MakeEdge mka;
            double halfW = 0.5 * width;
            double halfH = 0.5 * height;
            // Corners run p1 bottom-left, p2 top-left, p3 top-right and p4 bottom-right, so the
            // wire runs clockwise seen from +Z. Width 6 and height 2 give (-3,-1), (-3,1), (3,1)
            // and (3,-1).
            OCTopoDS_Vertex p1 = MakeVertex(-halfW, -halfH, 0);
            OCTopoDS_Vertex p2 = MakeVertex(-halfW, halfH, 0);
            OCTopoDS_Vertex p3 = MakeVertex(halfW, halfH, 0);
            OCTopoDS_Vertex p4 = MakeVertex(halfW, -halfH, 0);

            // ITS IMPORTANT BUT NOT MATHEMATICALLY NEEDED
            // MAKE THE EDGES IN A CYCLIC WAY ONE AFTER THE OTHER

            mka = new OCBRepBuilderAPI_MakeEdge(p1, p2);
            OCTopoDS_Edge edg1 = mka.Edge();
            mk.Add(edg1);

            mka = new OCBRepBuilderAPI_MakeEdge(p2, p3);
            OCTopoDS_Edge edg2 = mka.Edge();
            mk.Add(edg2);

            mka = new OCBRepBuilderAPI_MakeEdge(p3, p4);
            OCTopoDS_Edge edg3 = mka.Edge();
            mk.Add(edg3);

            mka = new OCBRepBuilderAPI_MakeEdge(p4, p1);
            OCTopoDS_Edge edg4 = mka.Edge();
            mk.Add(edg4);

            OCTopoDS_Wire wire = mk.Wire();
            return wire;
        }
        public static OCTopoDS_Shape TranslateShape(OCTopoDS_Shape shape, OCgp_Vec v)
        {
            // A translation by v, applied without forcing a geometry copy.
            OCgp_Trsf vecTranslation = new OCgp_Trsf();
            vecTranslation.SetTranslation(v);
            return TransformShape(shape, vecTranslation);
        }
        public static OCTopoDS_Shape RotateShape(OCTopoDS_Shape shape, OCgp_Ax1 A1, double Ang)
        {
            OCgp_Trsf vecTranslation = new OCgp_Trsf();
            // SetRotation takes the angle in radians about A1, so degrees need DegreesToRadians
            // first.
            vecTranslation.SetRotation(A1, Ang);
            return TransformShape(shape, vecTranslation);
        }
        public static OCTopoDS_Shape[] TranslateShapes(OCTopoDS_Shape[] shapes, OCgp_Vec v)
        {
            OCgp_Trsf vecTranslation = new OCgp_Trsf();
            vecTranslation.SetTranslation(v);

            // One shared translation for all shapes, applied through TransformShapes.
            return TransformShapes(shapes, vecTranslation);
        }
        /// <summary>
        /// Uses the projection method, so it succeeds only when p lies on the surface within
        /// LIN_TOLERANCE.
        /// </summary>
        public static bool GetParametersForPointOnSurface(OCGeom_Surface s, OCgp_Pnt p, out double U, out double V)
        {
            return Parameters_projectionMethod(s, p, out U, out V);
        }
        /// <summary>
        /// U and V stay NaN unless the nearest projected point coincides with p. A point off the
        /// surface returns false even though a projection exists.
        /// </summary>
        private static bool Parameters_projectionMethod(OCGeom_Surface s, OCgp_Pnt p, out double U, out double V)
        {
            U = double.NaN;
            V = double.NaN;

            double v = double.NaN, u = double.NaN;
            bool res = false;
            OCGeomAPI_ProjectPointOnSurf proj = new OCGeomAPI_ProjectPointOnSurf(p, s, OCExtrema_ExtAlgo.OCExtrema_ExtAlgo_Grad);

            if (proj.IsDone() && OCUtils.EqualPoint(proj.NearestPoint(), p))
            {
                proj.LowerDistanceParameters(ref u, ref v);
                U = u;
                V = v;
                res = true;
            }
            return res;
        }


        /// <summary>
        /// Asks the library's parameter solver for (u, v), with LIN_TOLERANCE as the largest
        /// distance allowed between p and the surface. The outputs stay NaN on failure.
        /// </summary>
        public static bool Parameters_Geomlib(OCGeom_Surface s, OCgp_Pnt p, out double U, out double V)
        {
            U = double.NaN;
            V = double.NaN;

            double v = double.NaN, u = double.NaN;
            bool res = false;
            double tol = OCUtils.LIN_TOLERANCE;
            res = OCGeomLib_Tool.Parameters(s, p, tol,
 ref u, ref v);
            if (res)
            {
                U = u;
                V = v;
            }
            return res;
        }
        /// <summary>
        /// Creates a vertex at the given coordinates
        /// </summary>
        public static OCTopoDS_Vertex MakeVertex(double x, double y, double z)
        {
            return MakeVertex(new OCgp_Pnt(x, y, z));
        }
        public static OCTopoDS_Vertex MakeVertex(OCgp_Pnt p)
        {
            // The vertex gets the maker's default tolerance.
            OCBRepBuilderAPI_MakeVertex mk = new OCBRepBuilderAPI_MakeVertex(p);
            return mk.Vertex();
        }

        /// <summary>
        /// Same tolerance test as the List overload, with the arguments in the other order and any
        /// enumerable accepted.
        /// </summary>
        public static bool ContainsPoint(OCgp_Pnt point, IEnumerable<OCgp_Pnt> list)
        {
            foreach(OCgp_Pnt p in list)
            {
                if(OCUtils.EqualPoint(point, p)) { return true; }
            }
            return false;
        }


        /// <summary>
        /// Returns only the edge's 3D curve; the first and last values are local and filled again
        /// by the curve lookup.
        /// </summary>
        public static OCGeom_Curve CurveFromEdge(OCTopoDS_Edge e)
        {
            double first, last;
            OCUtils.Range(e, out first, out last);
          OCGeom_Curve curve = null;
          curve = (OCGeom_Curve)OCBRep_Tool.Curve(e, ref first, ref last);
           
            return curve;
        }
        public static bool IsBSplineCurve(OCGeom_Curve curve)
        {
            OCStandard_Type gtm = curve.DynamicType();
           // SubType checks the dynamic type hierarchy by name, so types derived from the named
           // one also match.
           return gtm.SubType("Geom_BSplineCurve");
        }
       

        public static bool IsEllipse(OCGeom_Curve curve)
        {
            OCStandard_Type gtm = curve.DynamicType();
            return gtm.SubType("Geom_Ellipse");
        }
        public static bool IsCircle(OCGeom_Curve curve)
        {
            OCStandard_Type gtm = curve.DynamicType();
            return gtm.SubType("Geom_Circle");
        }
        public static bool IsLine(OCGeom_Curve curve)
        {
            OCStandard_Type gtm = curve.DynamicType();
            return gtm.SubType("Geom_Line");
        }
        public static string GetCuveType(OCGeom_Curve curve)
        {
            OCStandard_Type gtm = curve.DynamicType();
            // Name of the exact dynamic type, without any check up the hierarchy.
            return gtm.Name();
        }

        /// <summary>
        /// Divides the curve length by the segment length from the straight or curved parameter
        /// set, rounds up, and clamps the count to that set's minimum and maximum. Example: length
        /// 25 with SegmentLength 10, minimum 2 and maximum 50 gives ceil(2.5) = 3.
        /// </summary>
        private static int GetNumberOfPointsForCurve(OCTopoDS_Edge edge, OCGeom_Curve curve, double firstParam, double lastParam, SegmentationParams p)
        {
            double curveLength = GetCurveLenght(curve, firstParam, lastParam);
            if(double.IsInfinity( curveLength) || double.IsNaN(curveLength))
            {
                // An infinite or NaN length is replaced by 100 before dividing, so the count stays
                // finite.
                curveLength = 100.0;
            }

            CurveSegmentationParams par = null;
            // Straightness is judged by IsLine on the curve type. A B-spline that happens to be
            // straight therefore uses the curved parameters.
            if (IsLine(curve))
            {
                par = p.ParamsForStraightCurves;
            }
            else
            {
                par = p.ParamsForCurvedCurves;
            }
            int nrOfPoints = Convert.ToInt32(Math.Ceiling(curveLength / par.SegmentLength));
            if (nrOfPoints < par.MinNrOfSegments) { nrOfPoints = par.MinNrOfSegments; }
            if (nrOfPoints > par.MaxNrOfSegments) { nrOfPoints = par.MaxNrOfSegments; }
            return nrOfPoints;
        }

        /// <summary>
        /// Samples the wire as one composite curve at equal parameter steps. The count is
        /// ceil(parameter span / maxSegmentLength), but at least 4. Points sit at the first
        /// parameter plus i times span / (count - 1), for i from 0 to count - 2. Example: span 10
        /// and maximum 2 give count 5, step 2.5, and points at 0, 2.5, 5 and 7.5 past the start.
        /// </summary>
        public static List<OCgp_Pnt> SegmentWire_EqualSpaced(OCTopoDS_Wire wire, double maxSegmentLength)
        {
            List<OCgp_Pnt> points = new List<OCgp_Pnt>();
            // The true flag asks the composite adaptor to base its edge knots on curve length, so
            // parameter steps track distance along the wire.
            OCBRepAdaptor_CompCurve adapt = new OCBRepAdaptor_CompCurve(wire, true);
            double distance = adapt.LastParameter() - adapt.FirstParameter();
            int nrOfSegments = (int) Math.Ceiling( distance / maxSegmentLength);
            // The minimum of 4 keeps short wires from being reduced to one or two points.
            if (nrOfSegments < 4) { nrOfSegments = 4; }
            double paramInterval = distance / (nrOfSegments - 1);
            for (int i = 0; i < (nrOfSegments - 1); i++)
            {
                double param = adapt.FirstParameter() + (paramInterval * i);
                OCgp_Pnt point = adapt.Value(param);
                points.Add(point);
            }

                return points;
        }

        public static void UniformDeflectionOfWire(OCTopoDS_Wire wire, List<OCgp_Pnt> points, double deflection)
        {
            UniformDeflectionOfWire(wire, points, deflection, false);
        }


        /// <summary>
        /// Discretises the wire so the chords between consecutive points deviate from it by at most
        /// deflection, appending the points in wire order without clearing the list. withControl
        /// turns on the discretiser's extra deflection check between points.
        /// </summary>
        public static void UniformDeflectionOfWire(OCTopoDS_Wire wire, List<OCgp_Pnt> points, double deflection, bool withControl)
        {
            OCBRepAdaptor_CompCurve adapt = new OCBRepAdaptor_CompCurve(wire);

            OCGCPnts_UniformDeflection pnts = new OCGCPnts_UniformDeflection(adapt, deflection, withControl);

            for(int i = 1; i<= pnts.NbPoints(); i++) 
            {
                points.Add(pnts.Value(i));


            }
        }
       public static void Swap<T>(ref T v1, ref T v2)
        {
             T tmp = v1;
            v1 = v2;
            v2 = tmp;
        }


        /// <summary>
        /// Swaps reversed parameters so the discretiser always runs from low to high. The point
        /// list is then reversed so it still starts at firstParam. Example: parameters 5 to 1 are
        /// sampled from 1 to 5, and the list is flipped to run from the point at 5 back to the
        /// point at 1. A discretisation that is not done returns an empty list.
        /// </summary>
        public static List<OCgp_Pnt> UniformDeflection(OCGeom_Curve curve, double firstParam, double lastParam, double deflection)
        {
            List<OCgp_Pnt> result = new List<OCgp_Pnt>();
            double first = firstParam;
            double last = lastParam;
            bool isReversed = false;
            if (first > last)
            {
                isReversed = true;
                Swap<double>(ref first, ref last);
            }

            OCGeomAdaptor_Curve adap = new OCGeomAdaptor_Curve(curve);
            OCGCPnts_UniformDeflection pnts = new OCGCPnts_UniformDeflection(adap, deflection, 
               first, last, false);
            bool ok = pnts.IsDone();
            if(ok)
            {
                int nbPoints = pnts.NbPoints();
                for (int i = 1; i <= nbPoints; i++)
                {

                    OCgp_Pnt newP = pnts.Value(i);
                    result.Add(newP);

                }
            }
            if(isReversed)
            {
                result.Reverse();
            }


             return result;
        }
        /// <summary>
        /// Evaluates the curve at nbPoints evenly spaced parameters from first to last, both ends
        /// included, keeping the direction of the given range. Example: range 0 to 6 with 4 points
        /// uses parameters 0, 2, 4 and 6, and range 6 to 0 uses 6, 4, 2 and 0. Spacing is uniform
        /// in parameter, not in arc length.
        /// </summary>
        public static List<OCgp_Pnt> SegmentateCurve(OCTopoDS_Edge edge, OCGeom_Curve curve, double firstParam,
            double lastParam, SegmentationParams segParam)
        {
            List<OCgp_Pnt> result = new List<OCgp_Pnt>();
            double first = firstParam;
            double last = lastParam;

            int nbPoints = GetNumberOfPointsForCurve(edge, curve, first, last, segParam);
            double paramInterval = (last - first) / (nbPoints - 1);
            
            
            for (int i = 0; i < nbPoints; i++)
            {

                double curveParam = first + (paramInterval * i);
                OCgp_Pnt newP = curve.Value(curveParam);
                result.Add(newP);

            }
            return result;
        }
        /// <summary>
        /// Evaluates the surface at the centre of the face's UV bounding box and returns that point
        /// with the surface normal. The normal is flipped for REVERSED faces, so the axis follows
        /// the face orientation. Example: u in 0..4 and v in 2..6 evaluate at (2, 4). The box
        /// centre can lie outside a trimmed face.
        /// </summary>
        public static OCgp_Ax1 GetFaceAxis(OCTopoDS_Face face)
        {

            double uMin = 0d, vMin = 0d, uMax = 0d, vMax = 0d;
            OCBRepTools.UVBounds(face, ref uMin, ref uMax, ref vMin, ref vMax);
            OCGeom_Surface su = OCBRep_Tool.Surface(face);

            double u = 0.5 * (uMax + uMin);
            double v = 0.5 * (vMax + vMin);
            OCGeomLProp_SLProps prop = new OCGeomLProp_SLProps(su, u, v, 1, 0.01);
            OCgp_Dir normal = prop.Normal();
                OCTopAbs_Orientation o = ((OCTopoDS_Shape)face).Orientation();
                if (o == OCTopAbs_Orientation.OCTopAbs_REVERSED)
                {
                    normal.Reverse();
                }
            return new OCgp_Ax1(prop.Value(), normal);
        }
        public static OCgp_Dir GetFaceNormal(OCTopoDS_Face face)
        {
            // Direction of the axis from GetFaceAxis, taken at the centre of the face's UV box.
            OCgp_Ax1 axis = GetFaceAxis(face);
            return axis.Direction();
        }

        /// <summary>
        /// True when the two edges join the same pair of points in either direction, using the
        /// curve's parameter ends and LIN_TOLERANCE. Edges with matching ends but different shapes,
        /// such as a line and an arc, also match.
        /// </summary>
        public static bool SameEndPoints(OCTopoDS_Edge edge1, OCTopoDS_Edge edge2)
        {
            OCgp_Pnt firstPoint1, lastPoint1;

            GetPointsOfEdge(edge1, out firstPoint1, out lastPoint1);

            OCgp_Pnt firstPoint2, lastPoint2;

            GetPointsOfEdge(edge2, out firstPoint2, out lastPoint2);

            return (EqualPoint(firstPoint1, firstPoint2) && EqualPoint(lastPoint1, lastPoint2)) ||
            (EqualPoint(lastPoint1, firstPoint2) && EqualPoint(firstPoint1, lastPoint2));
            
        }

        /// <summary>
        /// IsSame ignores orientation but requires the same underlying edge and location, so a
        /// geometrically equal copy does not match. The scan stops at the first hit.
        /// </summary>
        public static bool IsEdgeOfFace_CompareIsSame(OCTopoDS_Edge edge, OCTopoDS_Face face)
        {
            OCTopExp_Explorer explorer = new OCTopExp_Explorer(face,
                OCTopAbs_ShapeEnum.OCTopAbs_EDGE, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);
            while (explorer.More())
            {
                OCTopoDS_Edge ed = OCTopoDS.Edge(explorer.Current());
                if(ed.IsSame(edge))
                {
                    return true;
                }
                ed.Dispose();
                explorer.Next();
            }
            explorer.Dispose();
            return false;
        }

        #region Segmentation

        /// <summary>
        /// Returns a list of points valid on the full lenght of the wire
        /// </summary>
        public static List<OCgp_Pnt> SegmentWire(OCTopoDS_Wire wire, SegmentationParams param, double tolerance)
        {
            // GetEdgesOfWire supplies the edges in wire-walk order before SegmentEdges orients
            // them.
            List<OCTopoDS_Edge> edges = new List<OCTopoDS_Edge>();
            GetEdgesOfWire(wire, edges);
            List<OCgp_Pnt> points = SegmentEdges(edges, param, tolerance);
            return points;
        }

        public static List<OCgp_Pnt> SegmentWire(OCTopoDS_Wire wire, SegmentationParams param)
        {
            // Same as the three-argument overload with LIN_TOLERANCE for orienting the edges.
            return SegmentWire(wire, param, LIN_TOLERANCE);
        }
        public static List<OCgp_Pnt> SegmentEdges(IList<OCTopoDS_Edge> edgeList, SegmentationParams param)
        {
            return SegmentEdges(edgeList, param, LIN_TOLERANCE);

        }
        
        /// <summary>
        /// GetOrientedEdges supplies each edge with a curve and start and end parameters, and each
        /// edge is segmented on its own. Every edge's points include both its start and end, so
        /// where consecutive edges meet, the shared point appears in both lists and the combined
        /// result holds it twice.
        /// </summary>
        public static List<OCgp_Pnt> SegmentEdges(IList<OCTopoDS_Edge> edgeList, SegmentationParams param, double tolerance)
        {

            List< OrientedEdge> oEdges = OrientedEdge.GetOrientedEdges(edgeList, tolerance);
            List<OCgp_Pnt> points = new List<OCgp_Pnt>();


            List<OCgp_Pnt> result;
            foreach (OrientedEdge oe in oEdges)
            {
                result = SegmentateCurve(oe.Edge, oe.Curve, oe.StartParameter, oe.EndParameter, param);
                foreach (OCgp_Pnt p in result)
                {
                    points.Add(p);
                }
            }
            return points;
        
        }
        #endregion
        /// <summary>
        /// Adds every face, in explorer order, to a sewing builder at the given tolerance, performs
        /// the sewing and returns the result. Unlike SewFaces, a shape without faces still goes
        /// through Perform.
        /// </summary>
        public static OCTopoDS_Shape SewShape(OCTopoDS_Shape shape, double tolerance)
        {

            OCBRepBuilderAPI_Sewing sewedObjMaker = new OCBRepBuilderAPI_Sewing(tolerance);

            OCTopoDS_Shape theShape = null;
            OCTopExp_Explorer Exp = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.OCTopAbs_FACE, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);
            while (Exp.More())
            {
                OCTopoDS_Shape shp = Exp.Current();
                if (theShape == null) { theShape = shp; sewedObjMaker.Add(theShape); } else { sewedObjMaker.Add(shp); }
                Exp.Next();
            }
            Exp.Dispose();

            sewedObjMaker.Perform();


            OCTopoDS_Shape sewedShape = sewedObjMaker.SewedShape();
            sewedObjMaker.Dispose();
            return sewedShape;
        }
        /// <summary>
        /// Projects p into the plane's 2D parameters, maps back to the 3D foot and measures to it.
        /// The result is unsigned; SignedDistance adds the side.
        /// </summary>
        public static double DistanceToPlane(OCgp_Pnt p, OCgp_Pln plane)
        {
            OCgp_Pnt2d P2 = OCProjLib.Project(plane, p);
            OCgp_Pnt P11 = OCElSLib.Value(P2.X(), P2.Y(), plane);
            return P11.Distance(p);
        }

        /// <summary>
        /// The 2D parameters are the coordinates along the plane's X and Y axes, so mapping them
        /// back gives the perpendicular foot.
        /// </summary>
        public static OCgp_Pnt ProjectPointOnPlane(OCgp_Pnt p, OCgp_Pln plane)
        {
            OCgp_Pnt2d P2 = OCProjLib.Project(plane, p);
            OCgp_Pnt P11 = OCElSLib.Value(P2.X(), P2.Y(), plane);
            return P11;
        }
        /// <summary>
        /// Builds the frame from location, main direction and X direction, then flips Y when it
        /// does not match vy within ANG_TOLERANCE. Only the sign of Y is adjusted, and a flip makes
        /// the frame left-handed.
        /// </summary>
        public static OCgp_Ax3 CreateAx3(OCgp_Pnt location, OCgp_Dir dir, OCgp_Dir vx, OCgp_Dir vy)
        {
            OCgp_Ax3 result = new OCgp_Ax3(location, dir, vx);
            
            if(!EqualDir(vy, result.YDirection()))
            {
                result.YReverse();
            }
            return result;
        }

        /// <summary>
        /// Builds a chain greedily. The first edge starts it; then the pool is rescanned from the
        /// front for any edge with an end that meets an end of the newest chained edge within
        /// LIN_TOLERANCE. The chain grows only from its newest edge. Example: edges A (0 to 1), B
        /// (2 to 3) and C (1 to 2) in that order give A, C, B. If nothing connects, the partial
        /// chain is returned.
        /// </summary>
        public static List<OCTopoDS_Edge> GetOrderedEdges(IEnumerable<OCTopoDS_Edge> theEdges)
        {

            List<OCTopoDS_Edge> earr = new List<OCTopoDS_Edge>(theEdges);

            List<OCTopoDS_Edge> sorted = new List<OCTopoDS_Edge>();
            int k = earr.Count;
            int i = 0;
            OCTopoDS_Edge lastedge = null;
            while (i < k)
            {
                // Iterate the list for the next edge
                bool found = false;
                bool isGood = false;
                for (int t = 0; t < earr.Count; t++) 
                    {
                    OCTopoDS_Edge currentEdge = earr[t];
                    isGood = false;
                    // With no chain yet, the first remaining edge is taken unconditionally.
                    if (lastedge != null)
                    {
                        OCgp_Pnt bbc = GetConnectionPoint(currentEdge, lastedge, LIN_TOLERANCE);
                        isGood = bbc != null;
                        
                    }
                    else
                    {
                        isGood = true;
                    }
                        if (isGood)
                        {
                            lastedge = currentEdge;
                            sorted.Add(currentEdge);
                            found = true;
                            i++;
                            // Matched edges leave the pool, so each edge is placed at most once.
                            earr.Remove(currentEdge);
                            // t becomes 0 after the loop increment, so the next search starts
                            // again at the first remaining edge.
                            t = -1;
                        }
                        // Returning once all k edges are placed ends both loops at once.
                        if (i == k)
                        {
                            return sorted;
                        }
                    }
                // A full scan without a match means no remaining edge touches the chain's newest
                // edge, so the partial chain is returned.
                if (!found)
                {
                    // Edges are not connected to each other
                    return sorted;
                }
            }
            return sorted;
        }

        #region intersections
        #region Intersect curves
        /// <summary>
        /// Intersects two coplanar, non parallel lines.
        /// </summary>
        /// <param name="u">the line parameter on l1 for the intersection point</param>
        /// <param name="v">the line parameter on l2 for the intersection point</param>
        public static bool IntersectLineLine(OCGeom_Line l1, OCGeom_Line l2, out double u, out double v)
        {
            u = double.PositiveInfinity;
            v = double.PositiveInfinity;
            
            // Directions parallel within ANG_TOLERANCE have no single crossing, so u and v stay
            // positive infinity.
            if(l1.Lin().Direction().IsParallel(l2.Lin().Direction(), ANG_TOLERANCE))
            {
                return false;
            }
            
            // The plane passes through l1 at parameter 0 with normal l1 × l2. Both lines lie in it
            // exactly when they are coplanar, so skew lines fail the next check.
            OCgp_Pln plane = new OCgp_Pln(l1.Value(0), l1.Lin().Direction().Crossed(l2.Lin().Direction()));

            if (!OCUtils.IsOnPlane(l1, plane) || !OCUtils.IsOnPlane(l2, plane))
            {
                return false;
            }

            // Both lines become 2D curves in that plane's coordinates, and the 2D intersector must
            // report exactly one crossing.
            OCGeom2d_Curve c1_2d = OCGeomAPI.To2d(l1, plane);
            OCGeom2d_Curve c2_2d = OCGeomAPI.To2d(l2, plane);
            OCGeom2dAdaptor_Curve c1_2da = new OCGeom2dAdaptor_Curve(c1_2d);
            OCGeom2dAdaptor_Curve c2_2da = new OCGeom2dAdaptor_Curve(c2_2d);
            OCGeom2dInt_GInter intersector = new OCGeom2dInt_GInter(c1_2da, c2_2da, ANG_TOLERANCE, ANG_TOLERANCE);
            if (intersector.IsDone() && intersector.NbPoints() == 1)
            {
                // Parameters are read from the 2D curves, which keep the parameters of lines lying
                // in the plane.
                OCIntRes2d_IntersectionPoint point = intersector.Point(1);
                u = point.ParamOnFirst();
                v = point.ParamOnSecond();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a copy of the crossing only when the curve meets the plane exactly once. No
        /// crossing, several crossings, or an intersection that is not done all give null.
        /// </summary>
        public static OCgp_Pnt InterSectionPointPlane(OCGeom_Curve c, OCGeom_Plane s)
        {
            OCGeomAPI_IntCS intersector = new OCGeomAPI_IntCS(c, s);
            if(intersector.IsDone())
            {
                int nbPoints = intersector.NbPoints();
                if (nbPoints == 1)
                {
                    OCgp_Pnt point = new OCgp_Pnt(intersector.Point(1).XYZ());
                    return point;
                }
            }
            return null;
        }

        /// <summary>
        /// Outputs the closest pair of points between the two curves, p1 on c1 and p2 on c2; a pair
        /// at zero distance is an intersection. Both outputs stay null when no extremum exists.
        /// </summary>
        public static bool ExtremaCurveCurve(OCGeom_Curve c1, OCGeom_Curve c2, out OCgp_Pnt p1, out OCgp_Pnt p2)
        {
            bool result = false;
            p1 = null;
            p2 = null;
            OCGeomAPI_ExtremaCurveCurve lowest = new OCGeomAPI_ExtremaCurveCurve(c1, c2);
            if (lowest.NbExtrema() > 0) {
                p1 = new OCgp_Pnt();
                p2 = new OCgp_Pnt();
                lowest.NearestPoints(p1, p2);
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Returns every curve-surface crossing in intersector order, or an empty array when the
        /// intersection is not done.
        /// </summary>
        public static OCgp_Pnt[] InterSectionPoints(OCGeom_Curve c, OCGeom_Surface s)
        {
            OCGeomAPI_IntCS intersector = new OCGeomAPI_IntCS(c, s);
            if (intersector.IsDone())
            {
                int nbPoints = intersector.NbPoints();
                OCgp_Pnt[] points = new OCgp_Pnt[nbPoints];
                for (int i = 1; i <= nbPoints; i++)
                {
                    points[i-1] =  intersector.Point(i);
                }
                return points;
            }
            return new OCgp_Pnt[] { } ;
        }
        /// <summary>
        /// Differs from IntersectLineLine in three ways. Only l1 is checked against the plane built
        /// through l2 with normal l1 × l2. The first of any number of 2D crossings is accepted.
        /// Points are returned instead of parameters. iPoint1 is evaluated on l1 and iPoint2 on l2,
        /// so they can differ within the 0.01 intersector tolerance.
        /// </summary>
        public static bool IntersectLineLine2(OCGeom_Line l1, OCGeom_Line l2, out OCgp_Pnt iPoint1, out OCgp_Pnt iPoint2)
        {
            iPoint1 = null;
            iPoint2 = null;
            OCgp_Dir l1Dir = l1.Lin().Direction();
            if (IsParallel(l1Dir, l2.Lin().Direction()))
            {
                return false;
            }
            OCgp_Pln plane = new OCgp_Pln(l2.Lin().Location(), l1Dir.Crossed(l2.Lin().Direction()));

            if (!OCUtils.IsOnPlane(l1, plane))
            {
                return false;
            }
            OCGeom2d_Curve c1 = OCGeomAPI.To2d(l1, plane);
            OCGeom2d_Curve c2 = OCGeomAPI.To2d(l2, plane);

            OCGeom2dAdaptor_Curve cAdap1 = new OCGeom2dAdaptor_Curve(c1);
            OCGeom2dAdaptor_Curve cAdap2 = new OCGeom2dAdaptor_Curve(c2);
            OCGeom2dInt_GInter intersecter = new OCGeom2dInt_GInter(cAdap1, cAdap2, 0.01, 0.01);
            if (intersecter.IsDone())
            {
                if (intersecter.NbPoints() > 0)
                {
                    OCIntRes2d_IntersectionPoint p = intersecter.Point(1);
                    iPoint1 = l1.Value(p.ParamOnFirst());
                    iPoint2 = l2.Value(p.ParamOnSecond());
                }
                return intersecter.NbPoints() > 0;
            }

            return false;
        }

        public static OCGeom_Surface GetSurface(OCTopoDS_Face face)
        {
            // The surface is the face's geometric support, without its trimming boundaries.
            OCGeom_Surface surface = OCBRep_Tool.Surface(face);
            return surface;
        }
        #endregion
        #endregion

        #region create and modify shapes
        
        /// <summary>
        /// Points should use the same unit of measurement. Eg.: All As mm or all in meters
        /// </summary>
        public static OCgp_Pnt GetNearestPoint(IEnumerable<OCgp_Pnt> points, OCgp_Pnt point)
        {
            // Compares squared distances, which keeps the same order as plain distances without
            // square roots. Ties keep the earlier point, and an empty input gives null.
            OCgp_Pnt result = null;
            double distsanceSq = double.MaxValue;
            foreach (OCgp_Pnt p in points)
            {
                double d = p.SquareDistance(point);
                if (d < distsanceSq)
                {
                    result = p;
                    distsanceSq = d;
                }
            }
            return result;
        }
        public static OCgp_Pnt[] IntersectionPointsCurveShell(OCGeom_Curve curve, OCTopoDS_Shape shell)
        {
          
            try
            {
                // Any exception escaping the face loop becomes an empty array instead of
                // propagating.
                return IntersectionPointsCurveShell_Priv(curve, shell);
            }
            catch
            {
                List<OCgp_Pnt> result = new List<OCgp_Pnt>();
                return result.ToArray();
            }
        }
        /// <summary>
        /// For each face, intersects the curve with the face's full surface. Crossings are kept
        /// when their (u, v) fall inside the face's UV bounding box widened by t = 0.1 on every
        /// side. Faces that throw are skipped. The box is coarser than the face boundary, and a
        /// crossing on an edge shared by two faces can be reported once per face.
        /// </summary>
        private static OCgp_Pnt[] IntersectionPointsCurveShell_Priv(OCGeom_Curve curve, OCTopoDS_Shape shell)
        {
            List<OCgp_Pnt> result = new List<OCgp_Pnt>();

            OCTopExp_Explorer explorerFaces = new OCTopExp_Explorer(shell, OCTopAbs_ShapeEnum.OCTopAbs_FACE,
                OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);

            double t = 0.1;
            double uMin, uMax, vMin, vMax;
            while (explorerFaces.More())
            { 
                try
                {
                    OCTopoDS_Face face = OCTopoDS.Face(explorerFaces.Current());
                    UVBounds(face, out uMin, out uMax, out vMin, out vMax);
                    OCGeom_Surface surface = GetSurface(face);
                    OCGeomAPI_IntCS intCS = new OCGeomAPI_IntCS(curve, surface);
                    if (intCS.IsDone())
                    {
                        double u = 0, v = 0, w = 0;
                        for (int i = 1; i <= intCS.NbPoints(); i++)
                        {
                            // Parameters gives u and v on the surface and w on the curve for
                            // crossing i.
                            intCS.Parameters(i, ref u, ref v, ref w);

                            if (u >= (uMin - t) && u <= (uMax + t) &&
                                v >= (vMin - t) && v <= (vMax + t))
                            {
                                result.Add(intCS.Point(i));
                            }
                        }

                    }
                }
                catch
                {
                }
                explorerFaces.Next();

            }
            return result.ToArray();
        }
        public static void UVBounds(OCTopoDS_Face f, out double Umin, out double Umax, out double Vmin, out double Vmax)
        {
            double v1 = 0, v2 = 0, v3 = 0, v4 = 0;
            // The library fills the values in the order uMin, uMax, vMin, vMax.
            OCBRepTools.UVBounds(f, ref v1, ref v2, ref v3, ref v4);
            Umin = v1;
            Umax = v2;
            Vmin = v3;
            Vmax = v4;
        }

        /// <summary>
        /// Start is the orientation-aware first vertex of the first edge in walk order, and end is
        /// the last vertex of the last edge; for a closed wire both are the same point. The wire
        /// must contain at least one edge, since edges[0] is read directly.
        /// </summary>
        public static void GetEndPointOfWire(OCTopoDS_Wire wire, out OCgp_Pnt beginPoint, out OCgp_Pnt endPoint)
        {
            List<OCTopoDS_Edge> edges = new List<OCTopoDS_Edge>();
            GetEdgesOfWire(wire, edges);
            beginPoint = OCBRep_Tool.Pnt(OCTopExp.FirstVertex(edges[0], true));
            endPoint = OCBRep_Tool.Pnt(OCTopExp.LastVertex(edges[edges.Count -1], true));
            }

        /// <summary>
        /// Among the curve-surface crossings whose (u, v) lie inside the given limits, returns the
        /// one nearest to nearPoint. Null comes back if none qualifies or the intersection is not
        /// done.
        /// </summary>
        public static OCgp_Pnt IntersectCurveSurface(OCGeom_Curve curve, OCGeom_Surface surface, OCgp_Pnt nearPoint, double Umin , double Umax , double Vmin , double Vmax)
        {
            OCGeomAPI_IntCS intCS = new OCGeomAPI_IntCS(curve, surface);
            OCgp_Pnt result = null;
            if (intCS.IsDone())
            {
                double dist = double.MaxValue;
                double u = 0, v = 0, w = 0;
                for (int index = 1; index <= intCS.NbPoints(); index++)
                {
                    OCgp_Pnt p3d = intCS.Point(index);
                    intCS.Parameters(index, ref u, ref v, ref w);
                    double d = p3d.Distance (nearPoint);
                    // The null check makes every crossing eligible until one passes the bounds
                    // test; after that, only nearer ones are considered.
                    if (d < dist || result == null)
                    {

                        if (u >= Umin && u <= Umax && v >= Vmin && v <= Vmax)
                        {
                            result = p3d;
                            dist = d;
                        }
                    }
                }
            }
            intCS = null;
            return result;
        }
        /// <summary>
        /// Works in the circle's plane: the line must lie in it, and both curves become 2D. Up to
        /// two crossings are evaluated on the circle. iPoint1 comes from the first crossing, and
        /// iPoint2 only when a second exists, so a single crossing leaves iPoint2 null.
        /// </summary>
        public static bool IntersectLineCircle(OCGeom_Line l, OCGeom_Circle c, out OCgp_Pnt iPoint1, out OCgp_Pnt iPoint2)
        {
            iPoint1 = null;
            iPoint2 = null;

            OCgp_Dir l1Dir = c.Circ().Position().Direction();
            OCgp_Pln plane = new OCgp_Pln(c.Circ().Position().Location(), l1Dir);

            if (!OCUtils.IsOnPlane(l, plane))
            {
                return false;
            }
            OCGeom2d_Curve c1 = OCGeomAPI.To2d(c, plane);
            OCGeom2d_Curve c2 = OCGeomAPI.To2d(l, plane);

            // The line is the first adaptor and the circle the second, which is why the points use
            // ParamOnSecond on c.
            OCGeom2dAdaptor_Curve cAdap1 = new OCGeom2dAdaptor_Curve(c2);
            OCGeom2dAdaptor_Curve cAdap2 = new OCGeom2dAdaptor_Curve(c1);
            OCGeom2dInt_GInter intersecter = new OCGeom2dInt_GInter(cAdap1, cAdap2, 0.01, 0.01);
            if (intersecter.IsDone())
            {
                if (intersecter.NbPoints() > 0)
                {
                    OCIntRes2d_IntersectionPoint p = intersecter.Point(1);
                    iPoint1 = c.Value(p.ParamOnSecond());
                    l.Value(p.ParamOnFirst());
                }
                if (intersecter.NbPoints() > 1)
                {
                    OCIntRes2d_IntersectionPoint p = intersecter.Point(2);
                    iPoint2 = c.Value(p.ParamOnSecond());
                    l.Value(p.ParamOnFirst());
                }
                return intersecter.NbPoints() > 0;
            }

            return false;
        }

        /// <summary>
        /// Distance between the closest points of the two lines. Example: a line along X at z = 0
        /// and a line along Y at z = 3 give 3. False with NaN when the extrema search finds
        /// nothing.
        /// </summary>
        public static bool MinDistanceLineLine(OCGeom_Line l1, OCGeom_Line l2, out double distance)
        {
            distance = double.NaN;
            double u = double.PositiveInfinity, v = double.PositiveInfinity;
            bool ok = LowerDistanceParameters(l1, l2, out u, out v);
            if (ok)
            {

                OCgp_Pnt pt1 = l1.Value(u);
                OCgp_Pnt pt2 = l2.Value(v);
                distance = pt1.Distance(pt2);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Takes two segments, u1 to u2 and v1 to v2, and returns normalised parameters: 0 at the
        /// first point and 1 at the second. Equal start points return (0, 0) at once. Otherwise the
        /// closest-point parameters are turned back into points and accepted only if they coincide
        /// within LIN_TOLERANCE, so skew lines return false. Example: u1 (0,0,0), u2 (2,0,0), v1
        /// (1,-1,0), v2 (1,1,0) cross at (1,0,0), giving u 0.5 and v 0.5.
        /// </summary>
        public static bool IntersectLineLine(OCgp_Pnt u1, OCgp_Pnt u2, OCgp_Pnt v1, OCgp_Pnt v2, ref double u, ref double v)
        {
            u = double.PositiveInfinity;
            v = double.PositiveInfinity;
            OCgp_Dir du = GetDir(u1, u2);
            OCgp_Dir dv = GetDir(v1, v2);

            // Parallel within ANG_TOLERANCE, including segments lying on one line.
            if (IsParallel(du, dv))
            {
                // Lines are parallel, there is no single intersection point
                return false;
            }
            
            if (OCUtils.EqualPoint(v1, u1))
            {
                u = 0;
                v = 0;
                return true;
            }
            
            u = double.PositiveInfinity;
            v = double.PositiveInfinity;
            bool pu = ProjectIntersectLineLine(u1, u2, v1, v2, out u, out v);
            if (pu)
            {
                OCgp_Vec vu = GetVec(u1, u2);
                OCgp_Vec vv = GetVec(v1, v2);
                // The parameters are fractions of the full segment vectors, so scaling those
                // vectors by u and v rebuilds the closest points.
                OCgp_Pnt up = new OCgp_Pnt(u1.XYZ().Added(vu.XYZ().Multiplied(u)));
                OCgp_Pnt vp = new OCgp_Pnt(v1.XYZ().Added(vv.XYZ().Multiplied(v)));
                return OCUtils.EqualPoint(up, vp);
            }
                return false;
        }
        public static bool ProjectIntersectLineLine(OCGeom_Line lu, OCGeom_Line lv, out double u, out double v)
        {
            // Parameters here are in the lines' own parameterisation, not normalised.
            bool p = LowerDistanceParameters(lu, lv, out u, out v);
            return p;
        }
        /// <summary>
        /// Builds unit-direction lines from the segments and gets closest-point parameters in
        /// length units. Each parameter is divided by its segment length to make it a fraction.
        /// Example: segment length 4 with the closest point 1 along it gives 0.25. Zero-length
        /// segments return false before any direction is made.
        /// </summary>
        public static bool ProjectIntersectLineLine(OCgp_Pnt u1, OCgp_Pnt u2, OCgp_Pnt v1, OCgp_Pnt v2, out double u, out double v)
        {
            u = double.PositiveInfinity;
            v = double.PositiveInfinity;

            if(EqualPoint(u1,u2) || EqualPoint(v1,v2))
            {
                return false;
            }

            OCgp_Lin lu;
            OCgp_Lin lv;
            lu = new OCgp_Lin(u1, GetDir(u1, u2));
            lv = new OCgp_Lin(v1, GetDir(v1, v2));
            OCGeom_Line lux = new OCGeom_Line(lu);
            OCGeom_Line lvx = new OCGeom_Line(lv);
            bool res = LowerDistanceParameters(lux, lvx, out u, out v);
            u = u / u1.Distance(u2);
            v = v / v1.Distance(v2);
            return res;
          
        }
        public static bool IsNormal(OCgp_Dir v1, OCgp_Dir v2)
        {
            return v1.IsNormal(v2, ANG_TOLERANCE);
        }
        public static bool IsParallel(OCgp_Dir v1, OCgp_Dir v2)
        {
            return v1.IsParallel(v2, ANG_TOLERANCE);
        }
        public static bool IsParallel(OCgp_Vec v1, OCgp_Vec v2)
        {
            return v1.IsParallel(v2, ANG_TOLERANCE);
        }
        /// <summary>
        /// Vector from p1 to p2, not normalised.
        /// </summary>
        public static OCgp_Vec GetVec(OCgp_Pnt p1, OCgp_Pnt p2)
        {

            return new OCgp_Vec(p2.XYZ().Subtracted(p1.XYZ()));
        }
        public static OCgp_Vec2d GetVec(OCgp_Pnt2d p1, OCgp_Pnt2d p2)
        {
            // 2D vector from p1 to p2, not normalised.
            return new OCgp_Vec2d(p2.XY().Subtracted(p1.XY()));
        }
       

        /// <summary>
        /// Unit direction from p1 to p2. The points must differ, because a direction cannot be
        /// built from a zero vector.
        /// </summary>
        public static OCgp_Dir GetDir(OCgp_Pnt p1, OCgp_Pnt p2)
        {
           
            return new OCgp_Dir(p2.XYZ().Subtracted(p1.XYZ())); 
        }
        public static OCgp_Dir GetDir(OCgp_XYZ p1, OCgp_XYZ p2)
        {
            return new OCgp_Dir(p2.Subtracted(p1));
        }
        public static OCgp_Dir2d GetDir(OCgp_Pnt2d p1, OCgp_Pnt2d p2)
        {
            return new OCgp_Dir2d(p2.XY().Subtracted(p1.XY()));
        }

        public static OCgp_Dir GetNormal(OCgp_Pnt p1, OCgp_Pnt p2)
        {
            // Perpendicular to the p1-to-p2 direction, picked by GetNormal(OCgp_Dir).
            return GetNormal(GetDir(p1,p2));

        }

        /// <summary>
        /// Returns a direction perpendicular to vec. The global Z, then Y, then X axis is preferred
        /// when one is already normal to vec within ANG_TOLERANCE. Example: vec (1,0,0) gives Z. A
        /// vec parallel to Z returns Y, so the final Z × vec never crosses parallel directions. A
        /// vec like (1,1,1) normalised gets Z × vec, i.e. (-1,1,0) normalised.
        /// </summary>
        public static OCgp_Dir GetNormal(OCgp_Dir vec)
        {
            if (OCgp.DZ().IsNormal(vec, ANG_TOLERANCE))
            {
                return OCgp.DZ();
            }
            if (OCgp.DY().IsNormal(vec, ANG_TOLERANCE))
            { return OCgp.DY(); }
            if (OCgp.DX().IsNormal(vec, ANG_TOLERANCE))
            { return OCgp.DX(); }
                return OCgp.DZ().Crossed(vec);
        }
        public static bool IsValidCircularContour(double radius)
        {
            // Any positive radius is accepted; there is no upper limit.
            return radius > 0.0;
        }

        
        /// <summary>
        /// Projects the edge's curve onto each face's unbounded surface and turns every successful
        /// projection into a new edge. Projections that throw or cannot make an edge are skipped.
        /// New edges are appended to projectedEdges, and the returned array holds everything in
        /// that list, including entries it held before the call.
        /// </summary>
        public static OCTopoDS_Edge[] ProjectEdgeOnShape(OCTopoDS_Shape s, OCTopoDS_Edge edge,
            List<OCTopoDS_Edge> projectedEdges)
        {
            OCTopExp_Explorer explorerFaces = new OCTopExp_Explorer(s, OCTopAbs_ShapeEnum.OCTopAbs_FACE, OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);

            double first, last;
            // The curve is projected as returned by the lookup; first and last are not used to
            // trim it.
            OCGeom_Curve curve = GetCurveFromEdge(edge, out first, out last);

            while (explorerFaces.More())
            {

                OCTopoDS_Face face = OCTopoDS.Face(explorerFaces.Current());
                OCGeom_Surface surface = GetSurface(face);
                OCGeom_Curve projCurve = null;

                try
                {
                    projCurve = OCGeomProjLib.Project(curve, surface);
                }
                catch
                {
                    projCurve = null;
                }
                if (projCurve != null)
                {
                    OCBRepBuilderAPI_MakeEdge mk = new OCBRepBuilderAPI_MakeEdge(projCurve);
                    if (mk.IsDone())
                    {
                        projectedEdges.Add(mk.Edge());

                    }
                    mk.Dispose();
                }
                explorerFaces.Next();
            }
            explorerFaces.Dispose();
            return projectedEdges.ToArray();
        }
        public static OCGeom_Circle MakeCircle(OCgp_Ax2 axis, double radius)
        {
            // Full circle of the given radius in the plane of the axis.
            return new OCGeom_Circle(new OCgp_Circ(axis, radius));
        }

        public static OCTopoDS_Face MakeSphere(OCgp_Pnt center, double radius)
        {
            // The frame's main axis is X, so the sphere's poles lie along X through center.
            OCgp_Ax3 ax3 = new OCgp_Ax3(center, new OCgp_Dir(1,0,0));
            OCgp_Sphere sph = new OCgp_Sphere(ax3, radius);
            OCBRepBuilderAPI_MakeFace newFace = new OCBRepBuilderAPI_MakeFace(sph);
            return newFace.Face();

        }

        #region Transform Shapes
        /// <summary>
        /// A distance of exactly 0.0 returns the input object itself. Any other value moves the
        /// shape by dir times l, copying geometry only when copyGemetry is true.
        /// </summary>
        public static OCTopoDS_Shape TranslateShape(OCTopoDS_Shape shape, OCgp_Dir dir, double l, bool copyGemetry)
        {
            OCTopoDS_Shape result = shape;
            if (l != 0.0)
            {
                OCgp_Vec v = new OCgp_Vec(dir.XYZ().Multiplied(l));
                OCgp_Trsf vecTranslation = new OCgp_Trsf();
                vecTranslation.SetTranslation(v);
                result = TransformShape(shape, vecTranslation, copyGemetry);
            }
            return result;
        }
        public static OCTopoDS_Shape TranslateShape(OCTopoDS_Shape shape, OCgp_Dir dir, double l)
        {
            return TranslateShape(shape, dir, l, false);
        }
        /// <summary>
        /// Maps the frame at the origin, with Z as direction, Y as up and X as normal, onto the
        /// frame at pos built from dir, up and normal.
        /// </summary>
        public static OCgp_Trsf GetTransformationFrom2D(OCgp_Pnt  pos, OCgp_Dir dir, OCgp_Dir  up, OCgp_Dir  normal)
        {
            return GetTransformation(OCgp.Origin(), pos, OCgp.DZ(), dir, OCgp.DY(), up, OCgp.DX(), normal);
        }
        public static OCgp_Trsf GetTransformation(OCgp_Ax2 fromAx, OCgp_Ax2 toAX)
        {
            OCgp_Ax3 ax1 = new OCgp_Ax3(fromAx);
            OCgp_Ax3 ax2 = new OCgp_Ax3(toAX);
            OCgp_Trsf trafo = new OCgp_Trsf();
            // The displacement carries geometry placed relative to the first frame to the same
            // placement relative to the second.
            trafo.SetDisplacement(ax1, ax2);
            return trafo;
        }
        public static OCgp_Trsf GetTransformation(OCgp_Pnt  posFrom, OCgp_Pnt  posTo, OCgp_Dir  dirFrom, OCgp_Dir  dirTo, OCgp_Dir  upFrom, OCgp_Dir  upTo)
        {
            // upFrom and upTo are passed as each frame's X direction, and Y follows from the
            // right-handed construction.
            OCgp_Ax3 ax1 = new OCgp_Ax3(posFrom, dirFrom, upFrom);
            OCgp_Ax3 ax2 = new OCgp_Ax3(posTo, dirTo, upTo);
            OCgp_Trsf trafo = new OCgp_Trsf();
            trafo.SetDisplacement(ax1, ax2);
            return trafo;
        }

        /// <summary>
        /// Each frame takes its X direction from the normal argument. Y is reversed wherever it
        /// does not match the up direction within ANG_TOLERANCE, so either frame can become
        /// left-handed before the displacement is computed.
        /// </summary>
        public static OCgp_Trsf GetTransformation(OCgp_Pnt posFrom, OCgp_Pnt posTo, OCgp_Dir dirFrom, OCgp_Dir dirTo, OCgp_Dir upFrom, OCgp_Dir upTo, OCgp_Dir normalFrom, OCgp_Dir normalTo)
        {
            OCgp_Ax3 ax1 = new OCgp_Ax3(posFrom, dirFrom, normalFrom);
            OCgp_Ax3 ax2 = new OCgp_Ax3(posTo, dirTo, normalTo);
            if (!EqualDir(ax1.YDirection(), upFrom))
            {
                ax1.YReverse(); 
            }
            if (!EqualDir(ax2.YDirection(), upTo))
            {
                ax2.YReverse();
            }
            OCgp_Trsf trafo = new OCgp_Trsf();
            trafo.SetDisplacement(ax1, ax2);
            return trafo;
        }

        public static OCTopoDS_Shape CopyShape(OCTopoDS_Shape shape)
        {
            // Defaults to duplicating geometry, so the copy shares no curves or surfaces with the
            // source.
            return CopyShape(shape, true);
        }
        public static OCTopoDS_Shape CopyShape(OCTopoDS_Shape shape, bool doCopy)
        {
            // With doCopy false, the new topology reuses the source's geometry objects.
            OCBRepBuilderAPI_Copy mk = new OCBRepBuilderAPI_Copy(shape, doCopy);
            return mk.Shape();
        }

        public static OCTopoDS_Shape TransformShape(OCTopoDS_Shape shape, OCgp_Trsf tr, bool copy)
        {
            // With copy false the result may share geometry with the input and only change
            // location where the transformation allows it; true forces new geometry.
            OCBRepBuilderAPI_Transform trans1 = new OCBRepBuilderAPI_Transform(shape, tr, copy);
            OCTopoDS_Shape tranformed = trans1.Shape();
            return tranformed;
        }
        public static OCTopoDS_Shape TransformShape(OCTopoDS_Shape shape, OCgp_Trsf tr)
        {
            // Shares geometry where possible, because copy is false.
            return TransformShape(shape, tr, false);
        }
        public static OCTopoDS_Shape TransformShape(OCTopoDS_Shape s, OCgp_Pnt posFrom, OCgp_Pnt posTo, OCgp_Dir dirFrom, OCgp_Dir dirTo, OCgp_Dir upFrom, OCgp_Dir upTo, bool copy)
        {
            // Builds the displacement between the two frames, then transforms the shape with the
            // given copy flag.
            OCgp_Trsf trafo = GetTransformation(posFrom, posTo, dirFrom, dirTo, upFrom, upTo);
            return TransformShape(s, trafo, copy);
        }
        public static OCTopoDS_Shape TransformShape(OCTopoDS_Shape s, OCgp_Pnt posFrom, OCgp_Pnt posTo, OCgp_Dir dirFrom, OCgp_Dir dirTo, OCgp_Dir upFrom, OCgp_Dir upTo)
        {
            OCgp_Trsf trafo = GetTransformation(posFrom, posTo, dirFrom, dirTo, upFrom, upTo);
            return TransformShape(s, trafo);
        }

        public static OCTopoDS_Shape MirroredShape(OCTopoDS_Shape shape, OCgp_Ax2 axis)
        {
            OCgp_Trsf trafo = new OCgp_Trsf();
            // A mirror about an Ax2 reflects across the plane of that frame.
            trafo.SetMirror(axis);
            return TransformShape(shape, trafo);
        }
        #region MakeShape

        /// <summary>
        /// Extrudes the shape along dir from offset l1 to offset l2: the base is first moved by l1,
        /// then swept by l2 - l1. Example: l1 2 and l2 5 sweep a distance of 3, starting 2 units
        /// along dir. l2 smaller than l1 sweeps backwards.
        /// </summary>
        public static OCTopoDS_Shape MakePrism(OCTopoDS_Shape shape, OCgp_Dir dir, double l1, double l2)
        {
            double l = l2 - l1;
            //base moves
            if(l1 != 0.0) { shape = TranslateShape(shape, dir,l1); }
            
            OCgp_Vec v = new OCgp_Vec(dir.XYZ().Multiplied(l));
            OCBRepPrimAPI_MakePrism mk = new OCBRepPrimAPI_MakePrism(shape, v, true);
            OCTopoDS_Shape result = mk.Shape();
            return result;
        }
        #endregion
        #region Shapes
        /// <summary>
        /// Null inputs give null. Both inputs get standard tolerances through SetTolerance before
        /// the fuse, and the result gets them again. A fuse that is not done or that throws gives
        /// null. SetTolerance returns the same shape object it was given, so the reassignments keep
        /// the caller's shapes.
        /// </summary>
        public static OCTopoDS_Shape FuseShape(OCTopoDS_Shape shape1, OCTopoDS_Shape shape2)
        {
            if (shape1 == null || shape2 == null) { return null; }
            OCTopoDS_Shape result = null;
            shape1 = SetTolerance(shape1);
            shape2 = SetTolerance(shape2);
            Boolean isCutted = false;
            try {


                OCBRepAlgoAPI_Fuse biin = new OCBRepAlgoAPI_Fuse(shape1, shape2);

                isCutted = biin.IsDone();
                if (isCutted)
                {
                    result = biin.Shape();
                    result = SetTolerance(result);
                }
            }
            catch
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// Boolean intersection of the two shapes, with the same tolerance setting before and
        /// after. Null when the operation is not done.
        /// </summary>
        public static OCTopoDS_Shape CommonShape(OCTopoDS_Shape shape1, OCTopoDS_Shape shape2)
        {
            OCTopoDS_Shape result = null;
            shape1 = SetTolerance(shape1);
            shape2 = SetTolerance(shape2);
            OCBRepAlgoAPI_Common common = new OCBRepAlgoAPI_Common(shape1, shape2);
            bool isDone = common.IsDone();
            if (isDone)
            {
                result = SetTolerance(common.Shape());
            }
            return result;
        }

        /// <summary>
        /// Acts only on a shape the checker finds invalid. Every tolerance is limited to exactly
        /// the given value, since minimum and maximum are equal; the general shape fixer then runs.
        /// The fixed shape is returned if it now checks valid; otherwise the original shape comes
        /// back.
        /// </summary>
        private static OCTopoDS_Shape FixShape(OCTopoDS_Shape shape, double tolerance)
        {
            OCBRepCheck_Analyzer brCheckAnalyzer = new OCBRepCheck_Analyzer(shape, true);
            brCheckAnalyzer.Init(shape, true);

            if (!brCheckAnalyzer.IsValid())
            {
                OCShapeFix_ShapeTolerance shapeTolerance = new OCShapeFix_ShapeTolerance();
                shapeTolerance.LimitTolerance(shape, tolerance, tolerance,
                      OCTopAbs_ShapeEnum.OCTopAbs_SHAPE);

                OCShapeFix_Shape sfs = new OCShapeFix_Shape(shape);
                sfs.Perform(null);
                OCTopoDS_Shape result1 =  sfs.Shape();
                // Init re-runs the checker on the fixed shape, so IsValid below reports on
                // result1, not on the input.
                brCheckAnalyzer.Init(result1, true);
                if(brCheckAnalyzer.IsValid())
                {
                    return result1;
                }
            }
            return shape;
        }
        /// <summary>
        /// Sets face tolerance to tolerance/100, edge tolerance to tolerance/10 and vertex
        /// tolerance to tolerance. With the default 0.001 that is 0.00001, 0.0001 and 0.001, so
        /// vertices get the largest value and faces the smallest. All three go through the shared
        /// ShapeTolerance instance, and the same shape object is returned.
        /// </summary>
        public static OCTopoDS_Shape SetTolerance (OCTopoDS_Shape shape, double tolerance)
        {
            ShapeTolerance.SetTolerance(shape, tolerance/100, OCTopAbs_ShapeEnum.OCTopAbs_FACE);
            ShapeTolerance.SetTolerance(shape, tolerance/10, OCTopAbs_ShapeEnum.OCTopAbs_EDGE);
            ShapeTolerance.SetTolerance(shape, tolerance, OCTopAbs_ShapeEnum.OCTopAbs_VERTEX);
            
            return shape;
        }

        public static OCTopoDS_Shape SetTolerance(OCTopoDS_Shape shape)
        {
            return SetTolerance(shape, LIN_TOLERANCE);
        }
        /// <summary>
        /// Subtracts cutShape from baseShape, with tolerance setting before and after. Null inputs,
        /// a cut that is not done, and an exception all give null.
        /// </summary>
        public static OCTopoDS_Shape CutShape(OCTopoDS_Shape baseShape, OCTopoDS_Shape cutShape)
        {
            if (baseShape == null || cutShape == null) { return null; }
            cutCounter++;
            baseShape = SetTolerance(baseShape);
            cutShape = SetTolerance(cutShape);
            OCTopoDS_Shape result = null;
            try { 
            OCBRepAlgoAPI_Cut biin = new OCBRepAlgoAPI_Cut(baseShape, cutShape);

            bool isCutted = biin.IsDone();
            if (isCutted)
            {
                result = biin.Shape();
                result = SetTolerance(result);
            }
            }
            catch
            {
                
            }
            return result;
        }
        /// <summary>
        /// Applies the cuts one after another, each to the previous result. The first failed cut
        /// makes the whole call return null rather than a partial result. An empty list of cutters
        /// also returns null, because result is set only inside the loop.
        /// </summary>
        public static OCTopoDS_Shape CutShapes(OCTopoDS_Shape baseShape, IEnumerable<OCTopoDS_Shape> cuttingShapes)
        {
            OCTopoDS_Shape result = null;
            foreach (OCTopoDS_Shape cuttingShape in cuttingShapes)
            {
                if (result == null) { result = baseShape; }
                OCTopoDS_Shape newShape = CutShape(result, cuttingShape);
                if (newShape != null)
                {
                    result = newShape;
                }
                else
                {
                    return null;
                }
            }
            return result;
        }
        /// <summary>
        /// Gathers all cutters into one compound and subtracts it in a single cut, instead of one
        /// cut per cutter as in CutShapes.
        /// </summary>
        public static OCTopoDS_Shape CutShapesMakeCompund(OCTopoDS_Shape baseShape, IEnumerable<OCTopoDS_Shape> cuttingShapes)
        {
            OCTopoDS_Compound cShape = OCCBuilder.CreateCompoundShape(cuttingShapes);
            OCTopoDS_Shape result = CutShape(baseShape, cShape);
            
            return result;
        }
       
        public static string XYZToStr(OCgp_XYZ p)
        {
            // string.Format without a format provider uses the current culture, so the decimal
            // separator can differ between machines.
            return string.Format("(X:{0} Y:{1} Z:{2})", p.X(), p.Y(), p.Z());
        }
        public static string PointToStr(OCgp_Pnt p)
        {
            return XYZToStr(p.XYZ());
        }
        public static string DirToStr(OCgp_Dir p)
        {
            return XYZToStr(p.XYZ());
        }
        #endregion
        #endregion

        #region sorting
        /// <summary>
        /// Three-way compare with LIN_TOLERANCE: values within tolerance compare as 0, otherwise
        /// the result is the sign of the difference. Example: 1.0 against 1.0005 gives 0, and 2
        /// against 1 gives 1.
        /// </summary>
        public static int CompareValues(double value1, double value2)
        {
            if (EqualValue(value1, value2)) { return 0; }
            return Math.Sign(value1 - value2);
        }
        /// <summary>
        /// Lexicographic order on X, then Y, then Z, each compared with tolerance. p1 is less when
        /// p2's first differing coordinate is larger. Example: (1,5,0) is less than (2,0,0) because
        /// X decides, while (1,0,0) and (1.0005,0,0) are equal, so neither is less.
        /// </summary>
        public static bool LessPoint(OCgp_Pnt p1, OCgp_Pnt p2)
        {

            int cmp = CompareValues(p2.X(), p1.X());
            if (cmp != 0) return cmp == 1;

            cmp = CompareValues(p2.Y(), p1.Y());
            if (cmp != 0) return cmp == 1;

            cmp = CompareValues(p2.Z(), p1.Z());
            if (cmp != 0) return cmp == 1;
            return false;
        }
        #region unfinished
        /// <summary>
        /// Angle between the center-to-p1 direction and +X, mapped into 0..360 degrees; coincident
        /// points give 0. d.Angle(d1) measures the signed turn from d to +X. A point straight above
        /// the center gives -90 at first, which becomes 270.
        /// </summary>
        public static double GetAngleTwoPointsDeg(OCgp_Pnt2d center, OCgp_Pnt2d p1)
        {
            double result = 0.0;
            if (EqualPoint(center, p1)) { return 0.0; }

            OCgp_Vec2d vec = new OCgp_Vec2d(center, p1);
            OCgp_Dir2d d = new OCgp_Dir2d(vec);
            OCgp_Dir2d d1 = new OCgp_Dir2d(1.0, 0.0);
            result = d.Angle(d1) * 180.0 / Math.PI;
            if (result < 0.0) { result = result + 360; }
            return result;
        }
        /// <summary>
        /// Same measurement as GetAngleTwoPointsDeg in radians, mapped into 0..2π. Example: a point
        /// straight above the center gives 3π/2.
        /// </summary>
        public static double GetAngleTwoPointsRad(OCgp_Pnt2d center, OCgp_Pnt2d p1)
        {
            double result = 0.0;
            if (EqualPoint(center, p1)) { return 0.0; }

            OCgp_Vec2d vec = new OCgp_Vec2d(center, p1);
            OCgp_Dir2d d = new OCgp_Dir2d(vec);
            OCgp_Dir2d d1 = new OCgp_Dir2d(1.0, 0.0);
            result = d.Angle(d1);
            if (result < 0.0) { result = result + 2 * Math.PI; }
            return result;
        }

        /// <summary>
        /// Less than or equal, where values within LIN_TOLERANCE count as equal.
        /// </summary>
        public static bool EqualOrSmallerValue(double value1, double value2)
        {
            if (OCUtils.EqualValue(value1, value2)) { return true; }
            if (value1 < value2) { return true; }
            return false;
        }

        /// <summary>
        /// Inclusive range test with tolerance at both ends. Unlike IsInRange the bounds are not
        /// reordered, so with min above max only the tolerance matches at the ends can succeed.
        /// </summary>
        public static bool BetweenOrEqual(double val, double min, double max)
        {
            if (OCUtils.EqualValue(val, min)) { return true; }
            if (OCUtils.EqualValue(val, max)) { return true; }
            if (val > min && val < max) { return true; }
            return false;
        }

        /// <summary>
        /// Strictly smaller in every coordinate, with no tolerance. Points sharing any coordinate
        /// are neither smaller nor greater, so this is not a total order.
        /// </summary>
        public static bool SmallerPoint(OCgp_Pnt psmaller, OCgp_Pnt pcomparer)
        {
            if (psmaller.X() < pcomparer.X() && psmaller.Y() < pcomparer.Y() && psmaller.Z() < pcomparer.Z())
            {
                return true;
            }
            return false; 
        }

        public static bool SmallerPoint(OCgp_Pnt2d psmaller, OCgp_Pnt2d pcomparer)
        {
            // 2D form of the strict every-coordinate test, without tolerance.
            if(psmaller.X() < pcomparer.X() && psmaller.Y() < pcomparer.Y()) { return true; }
            return false;
        }

        /// <summary>
        /// Strictly greater in every coordinate, with no tolerance.
        /// </summary>
        public static bool GreaterPoint(OCgp_Pnt pgreater, OCgp_Pnt pcomparer)
        {
            if (pgreater.X() > pcomparer.X() && pgreater.Y() > pcomparer.Y() && pgreater.Z() > pcomparer.Z())
            {
                return true;
            }
            return false;
        }

        public static bool GreaterPoint(OCgp_Pnt2d pgreater, OCgp_Pnt2d pcomparer)
        {
            // 2D form of the strict every-coordinate test, without tolerance.
            if (pgreater.X() > pcomparer.X() && pgreater.Y() > pcomparer.Y()) { return true; }
            return false;
        }

        /// <summary>
        /// Returns p1 only when it is smaller in both X and Y; otherwise p2. The result is always
        /// one of the inputs, not a componentwise minimum. Example: (1,5) and (2,3) return (2,3).
        /// </summary>
        public static OCgp_Pnt2d MinPoint2D(OCgp_Pnt2d p1, OCgp_Pnt2d p2)
        {
                        if (p1.X() < p2.X() && p1.Y() < p2.Y()) { return p1; }
            return p2;
        }
        /// <summary>
        /// Returns p1 only when it is larger in both X and Y; otherwise p2. Example: (3,1) and
        /// (2,2) return (2,2).
        /// </summary>
        public static OCgp_Pnt2d MaxPoint2D(OCgp_Pnt2d p1, OCgp_Pnt2d p2)
        {
            if (p1.X() > p2.X() && p1.Y() > p2.Y()) { return p1; }
            return p2;
        }
        /// <summary>
        /// Translation that moves first onto second.
        /// </summary>
        public static OCgp_Trsf CreateTransformation(OCgp_Pnt first, OCgp_Pnt second)
        {
            return CreateTransformation(CreateVector(first, second));
        }
        public static OCgp_Trsf CreateTransformation(OCgp_Vec offset)
        {
            OCgp_Trsf result = new OCgp_Trsf();
            result.SetTranslation(offset);
            return result;
        }

        public static OCgp_Vec CreateVector(OCgp_Pnt first, OCgp_Pnt second)
        {
            // Vector from first to second, not normalised.
            return new OCgp_Vec
                (second.XYZ().Subtracted(first.XYZ()));
        }
        /// <summary>
        /// Strictly greater beyond LIN_TOLERANCE. Example: 1.0005 is not bigger than 1, while 1.01
        /// is.
        /// </summary>
        public static bool BiggerValue(double val1, double val2)
        {
            if (EqualValue(val1, val2)) { return false; }
            return val1 > val2;
        }
        #endregion
        #endregion
        #endregion
    }
}
