/*
 * Extension methods on OCTopoDS_Edge that wrap kernel calls for several jobs: reading an edge's
 * curve and endpoints, locating points on it, testing how two edges meet or coincide, building
 * local axis frames and sampling frames along the edge. The endpoint-based methods compare the
 * geometric points of the unoriented vertices, so two edges can connect whatever their
 * orientation. MidPoint feeds IsIdentical. GetPoints turns a spacing into a curve-parameter step
 * and then calls GetAxes for each sample, unless only bare locations are wanted. Several methods
 * derive a tolerance of 1e-4 times edge.GetSize(), floored at 1e-8.
 */
using VelreNex;
using BELTETRA.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Common.Extensions
{
    public static class EdgeExtensions
    {
        /// <summary>
        /// uMin and uMax are overwritten with the edge's parameter range on the returned curve.
        /// MidPoint and GetPoints rely on this pair to know where the edge starts and ends on a
        /// curve that may be longer than the edge.
        /// </summary>
        public static OCGeom_Curve Curve(this OCTopoDS_Edge edge, ref double uMin, ref double uMax)
        {
            return OCBRep_Tool.Curve(edge, ref uMin, ref uMax);
        }

        public static OCGeomAbs_CurveType CurveType(this OCTopoDS_Edge me)
        {
            var aCurve = new OCBRepAdaptor_Curve(me);

            // GetType here is the adaptor's own member yielding the curve kind, not
            // object.GetType, as the declared return type requires.
            return aCurve.GetType();
        }

        public static OCGeom_Curve Curve(this OCTopoDS_Edge edge)
        {
            return OCUtils.GetCurveFromEdge(edge);
        }

        public static OCTopoDS_Vertex FirstVertex(this OCTopoDS_Edge edge, bool CumOri)
        {
            return OCTopExp.FirstVertex(edge, CumOri);
        }


        /// <summary>
        /// Evaluates the curve at the middle of the edge's parameter range, which need not be the
        /// arc-length midpoint; for example, a range of 0..2 evaluates Value(1).
        /// </summary>
        public static OCgp_Pnt MidPoint(this OCTopoDS_Edge edge)
        {
            double u1 = 0d, u2 = 0d;
            var curve = edge.Curve(ref u1, ref u2);

            if (curve != null)
                return curve.Value(0.5 * (u1 + u2));

            // When the edge has no 3D curve (curve is null), the midpoint falls back to the
            // straight-line average of the two end vertices.
            var p1 = edge.FirstVertex().ToPoint();
            var p2 = edge.LastVertex().ToPoint();

            // BaryCenter with equal weights moves p1 in place onto the average of both endpoints,
            // which is why p1 itself is returned.
            p1.BaryCenter(0.5, p2, 0.5);
            return p1;
        }

        /// <summary>
        /// u is a raw parameter of the underlying curve, not a 0..1 fraction of the edge.
        /// </summary>
        public static OCgp_Pnt UPoint(this OCTopoDS_Edge edge, double u)
        {
            return edge.Curve().Value(u);
        }

        public static OCTopoDS_Vertex FirstVertex(this OCTopoDS_Edge edge)
        {
            return OCTopExp.FirstVertex(edge);
        }
        
        public static OCTopoDS_Vertex LastVertex(this OCTopoDS_Edge edge)
        {
            return OCTopExp.LastVertex(edge);
        }

        public static OCTopoDS_Vertex LastVertex(this OCTopoDS_Edge edge, bool CumOri)
        {
            return OCTopExp.LastVertex(edge, CumOri);
        }


        /// <summary>
        /// Passing false ignores edge orientation, so all four endpoint pairings are tried, and
        /// touching at any one of them counts as connected.
        /// </summary>
        public static bool IsConected(this OCTopoDS_Edge e1, OCTopoDS_Edge e2)
        {
            var e1_p1 = e1.FirstVertex(false).ToPoint();
            var e1_p2 = e1.LastVertex(false).ToPoint();

            var e2_p1 = e2.FirstVertex(false).ToPoint();
            var e2_p2 = e2.LastVertex(false).ToPoint();

            if (OCUtils.EqualPoint(e1_p1, e2_p1)) return true;
            if (OCUtils.EqualPoint(e1_p2, e2_p1)) return true;

            if (OCUtils.EqualPoint(e1_p1, e2_p2)) return true;
            if (OCUtils.EqualPoint(e1_p2, e2_p2)) return true;

            return false;
        }

        /// <summary>
        /// Returns e1's own vertex at the shared end, or null when the edges do not touch. The
        /// pairings are checked in the order below, so if the edges touch at both ends, the first
        /// match decides which vertex comes back.
        /// </summary>
        public static OCTopoDS_Vertex GetConectionPoint(this OCTopoDS_Edge e1, OCTopoDS_Edge e2)
        {
            var e1_p1 = e1.FirstVertex(false);
            var e1_p2 = e1.LastVertex(false);

            var e2_p1 = e2.FirstVertex(false);
            var e2_p2 = e2.LastVertex(false);


            var e1_p1_g = e1_p1.ToPoint();
            var e1_p2_g = e1_p2.ToPoint();

            var e2_p1_g = e2_p1.ToPoint();
            var e2_p2_g = e2_p2.ToPoint();

            if (e1_p1_g.EqualPoint(e2_p1_g)) return e1_p1;
            if (e1_p2_g.EqualPoint(e2_p1_g)) return e1_p2;

            if (e1_p1_g.EqualPoint(e2_p2_g)) return e1_p1;
            if (e1_p2_g.EqualPoint(e2_p2_g)) return e1_p2;

            return null;
        }

        /// <summary>
        /// Returns e1's opposite end from the shared one. Example: e1 runs A to B and e2 runs B to
        /// C; e1's last point B equals e2's first, so A is returned. Returns null when the edges do
        /// not touch.
        /// </summary>
        public static OCTopoDS_Vertex GetFreePointOfThisEdge(this OCTopoDS_Edge e1, OCTopoDS_Edge e2)
        {
            var e1_p1 = e1.FirstVertex(false);
            var e1_p2 = e1.LastVertex(false);

            var e2_p1 = e2.FirstVertex(false);
            var e2_p2 = e2.LastVertex(false);


            var e1_p1_g = e1_p1.ToPoint();
            var e1_p2_g = e1_p2.ToPoint();

            var e2_p1_g = e2_p1.ToPoint();
            var e2_p2_g = e2_p2.ToPoint();

            if (e1_p1_g.EqualPoint(e2_p1_g)) return e1_p2;
            if (e1_p2_g.EqualPoint(e2_p1_g)) return e1_p1;

            if (e1_p1_g.EqualPoint(e2_p2_g)) return e1_p2;
            if (e1_p2_g.EqualPoint(e2_p2_g)) return e1_p1;

            return null;
        }


        /// <summary>
        /// Translated this shape and converts down to <see cref="OCTopoDS_Edge"/>.
        /// </summary>
        public static OCTopoDS_Edge Translated(this OCTopoDS_Edge shape, OCgp_Vec vector)
        {
            return OCTopoDS.Edge(OCUtils.TranslateShape(shape, vector));
        }

        /// <summary>
        /// Partner edges count as identical at once. Otherwise both edges must share a midpoint,
        /// and each of this edge's endpoints must match one of the other's endpoints within
        /// OcConsts.Tol, in either order.
        /// </summary>
        public static bool IsIdentical(this OCTopoDS_Edge me, OCTopoDS_Edge her)
        {
            if (me.IsPartner(her))
                return true;

            // The midpoint test separates edges whose endpoints are equal but whose shapes differ,
            // such as an arc and the chord across it.
            if (!me.MidPoint().IsEqual(her.MidPoint(), OcConsts.Tol))
                return false;

            var myPoints = new List<OCgp_Pnt>
            {
                me.FirstVertex().ToPoint(),
                me.LastVertex().ToPoint(),
            };

            var herPoints = new List<OCgp_Pnt>
            {
                her.FirstVertex().ToPoint(),
                her.LastVertex().ToPoint(),
            };

            return myPoints.All((i) => herPoints.Exists((ii) => ii.IsEqual(i, OcConsts.Tol)));
        }

        /// <summary>
        /// Returns true if both edges overlap.
        /// </summary>
        public static bool Contains(this OCTopoDS_Edge me, OCTopoDS_Edge him)
        {
            var shop = new OCShapeAnalysis_Edge();
            var tol = OcConsts.Tol;
            return shop.CheckOverlapping(me, him, ref tol);
        }

        /// <summary>
        /// Check whether an edge contains a point or not.
        /// </summary>
        public static bool Contains(this OCTopoDS_Edge edge, OCgp_Pnt point, double tol = -1)
        {
            // min and max start at 0 and 1 but are replaced by the edge's own parameter range,
            // which bounds the point projection below.
            double min = 0, max = 1;

            OCBRep_Tool.Curve(edge, ref min, ref max);

            var ae = new OCBRepAdaptor_Curve(edge);

            var tolerance = edge.GetSize();

            // A negative tol, which is the default, is derived from the edge size: a size of 250
            // gives 250 * 1e-4 = 0.025, while tiny edges are floored at 1e-8.
            tol = tol < 0
                  ? Math.Max(1e-8, tolerance * 1e-4)
                  : tol;

            var ext = new OCExtrema_ExtPC(point, ae, min, max, tol);

            // tol is a distance, so it is squared before being compared against a squared
            // distance.
            return ext.IsDone() && ext.NbExt() > 0 && ext.SquareDistance(1) < tol * tol;
        }

        /// <summary>
        /// Builds a frame at location. nx is the curve tangent there; ny is the face normal,
        /// flipped for a face not oriented FORWARD, or without a face any direction orthogonal to
        /// nx. When priority is a face, nx becomes the surface's U tangent, falling back to the V
        /// tangent. If location cannot be placed on the curve, the default directions are kept.
        /// </summary>
        public static OCgp_Ax2 GetAxes(this OCTopoDS_Edge edge,
            OCgp_Pnt location,
            OCTopoDS_Face face = null,
            bool normalFirst = true,
            OCTopoDS_Shape priority = null)
        {
            var nx = new OCgp_Dir();
            var ny = nx.Ortogonal();

            var geoCurve = edge.Curve();
            var tolerance = Math.Max(1e-8, edge.GetSize() * 1e-4);
            var param = 0d;

            // Parameter looks for the curve parameter of location within tolerance, and tangent
            // and normal are evaluated only when one is found.
            if (OCGeomLib_Tool.Parameter(geoCurve, location, tolerance, ref param))
            {
                var prop = new OCGeomLProp_CLProps(
                    geoCurve, param, 1, tolerance);

                if (prop.IsTangentDefined())
                    prop.Tangent(nx);

                if (face == null)
                {
                    ny = nx.Ortogonal();
                }
                else
                {
                    var geomSurf = face.Surface();
                    var surfAna = new OCShapeAnalysis_Surface(geomSurf);

                    tolerance = Math.Max(1e-8, edge.GetSize() * 1e-4);

                    // ValueOfUV projects location onto the surface to get the (u, v) pair at which
                    // the normal is evaluated.
                    var p = surfAna.ValueOfUV(location, tolerance);
                    var surfProp = new OCGeomLProp_SLProps(geomSurf,
                        p.X(), p.Y(), 1, tolerance);

                    ny = face.Orientation() == OCTopAbs_Orientation.OCTopAbs_FORWARD
                        ? surfProp.Normal()
                        : surfProp.Normal().Reversed();

                    if (priority is OCTopoDS_Face)
                    {
                        if (surfProp.IsTangentUDefined())
                            surfProp.TangentU(nx);

                        else if (surfProp.IsTangentVDefined())
                            surfProp.TangentV(nx);
                    }
                }
            }

            // normalFirst puts ny in the frame's first direction slot and nx in the second; false
            // swaps them.
            if (!normalFirst)
                return new OCgp_Ax2(location, nx, ny);

            return new OCgp_Ax2(location, ny, nx);
        }

        /// <summary>
        /// Returns points along edge
        /// </summary>
        public static List<OCgp_Ax2> GetPoints(this OCTopoDS_Edge edge, double spacing,
            int numMax = 3, OCTopoDS_Face face = null, bool normalFirst = true,
            OCTopoDS_Shape priority = null, bool pointsOnly = false)
        {
            // Samples frames along the edge roughly spacing apart. The count is capped by numMax,
            // doubled for periodic curves, with no cap when numMax is 0 or less. An edge without a
            // 3D curve yields an empty list.
            var points = new List<OCgp_Ax2>();

            var numberOfPoints = 1;
            var du = spacing;
            var uMin = 0d;
            var uMax = 1d;
            var ds = 1d;

            var curve = OCBRep_Tool.Curve(edge, ref uMin, ref uMax);

            if (curve == null)
                return points;

            var adaptor = new OCBRepAdaptor_Curve(edge);

            // ds converts spacing into a parameter step. Lines, Bezier and B-spline curves use it
            // as is, a circle divides it by its radius to get an angle, and an ellipse divides it
            // by the mean of its two radii. Other kinds keep ds = 1.
            switch (adaptor.GetType())
            {
                case OCGeomAbs_CurveType.OCGeomAbs_Line:
                case OCGeomAbs_CurveType.OCGeomAbs_BezierCurve:
                case OCGeomAbs_CurveType.OCGeomAbs_BSplineCurve:
                    ds = spacing;
                    break;
                case OCGeomAbs_CurveType.OCGeomAbs_Circle:
                    var circ = curve as OCGeom_Circle;
                    ds = spacing / circ.Radius();
                    break;
                case OCGeomAbs_CurveType.OCGeomAbs_Ellipse:
                    var elli = curve as OCGeom_Ellipse;
                    ds = 2 * spacing / (elli.MinorRadius() + elli.MajorRadius());
                    break;
                default:
                    break;
            }

            //Attempt an estimation of the number of points
            numberOfPoints = Math.Max(1, (int)((uMax - uMin) / ds));

            // Example: a full circle of radius 10 with spacing 2 gives ds = 0.2, so 2π / 0.2
            // estimates 31 points. With numMax 3 on this periodic curve the cap is 6, so du
            // becomes 2π/6.
            numberOfPoints = numMax > 0
                             ? Math.Min(
                                 curve.IsPeriodic()
                                 ? 2 * numMax
                                 : numMax,
                                 numberOfPoints)
                             : numberOfPoints;

            du = (uMax - uMin) / (numberOfPoints);

            var edgeSize = edge.GetSize();
            var tolerance = Math.Max(1e-8, edgeSize * 1e-4);

            //Generate the points
            for (var u = uMin; u < uMax + 1e-8; u += du)
            {
                // The loop includes uMax, with 1e-8 slack for rounding, so on a closed curve the
                // first and last samples coincide. The distance check below drops that duplicate,
                // leaving 6 points in the circle example.
                var location = curve.Value(u);
                // pointsOnly skips GetAxes and just moves a default frame from the origin to
                // location.
                var pnt = pointsOnly
                    ? new OCgp_Ax2().Translated(new OCgp_Pnt(), location)
                    : edge.GetAxes(location, face, normalFirst, priority);

                // Geometry is a mess already.
                // This small extra check solves a severe problem.
                if (!points.Any((pntOld) =>
                    pntOld.Location().Distance(location) < tolerance))
                {
                    points.Add(pnt);
                }
            }

            return points;
        }

        public static double TryGetLength(this OCTopoDS_Edge me)
        {
            try
            {
                // The length is the mass of the edge's linear properties. -1 is returned when the
                // computation throws, so callers can test for a negative result.
                var props = new OCGProp_GProps();
                OCBRepGProp.LinearProperties(me, props);
                return props.Mass();
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
