using System;
using System.Collections.Generic;
using System.Linq;
using VelreNex;
using BELTETRA.Utils;
using Synevan;
using Synevan.Shared;

namespace SolviVia.Common.Extensions
{
    /// <summary>
    /// Extension helpers that read a face's underlying surface: UV bounds, normals and axes,
    /// containment, line intersections and sampled points.
    /// </summary>
    public static class FaceExtensions
    {
        /// <summary>
        /// The out values start at zero because OCBRepTools.UVBounds takes them by ref, and C#
        /// requires a by-ref variable to be assigned before the call.
        /// </summary>
        static void UVBounds(this OCTopoDS_Face face, out double UMin, out double UMax, out double VMin, out double VMax)
        {
            UMin = 0;
            UMax = 0;
            VMin  = 0;
            VMax = 0;
            OCBRepTools.UVBounds(face, ref UMin, ref UMax, ref VMin, ref VMax);
        }

        /// <summary>
        /// Returns the type of the underlying surface of the face.
        /// </summary>
        /// <param name="me">Face to be analysed.</param>
        /// <returns>Type of the surface.</returns>
        public static OCGeomAbs_SurfaceType SurfaceType(this OCTopoDS_Face me)
        {
            return new OCBRepAdaptor_Surface(me).GetType();
        }       

        /// <summary>
        /// gets mini-max scope
        /// 
        /// This is the minimum and maximum values that interest you for defining definition domain
        /// For example if you have a parabole y = x^2 + 2 x + 3 and want to evaluate y from  1 to 10, then you have
        /// to set Umin = 1 and Umax = 10
        /// </summary>
        /// <returns>Minimum and Maximum surface UV domain.</returns>
        public static UVBound UVBounds(this OCTopoDS_Face face)
        {
            var bounds = new UVBound();

            UVBounds(face, out bounds.UMin, out bounds.UMax, out bounds.VMin, out bounds.VMax);

            return bounds;
        }

        /// <summary>
        /// This function returns the point in 3D space at the middle of the UV 2D space
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        public static OCgp_Pnt MidUVPoint(this OCTopoDS_Face face)
        {
            var                     geom  = face.Surface();
            var                     puv     = face.MidUVPoint2d();

            // This evaluates the untrimmed surface at the centre of the UV box. For a trimmed or
            // non-convex face the point may lie outside the face.
            return geom.Value(puv.X(), puv.Y());
        }

        /// <summary>
        /// This function returns the point in 2D space at the middle of the UV 2D space
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        public static OCgp_Pnt2d MidUVPoint2d(this OCTopoDS_Face face)
        {
            // calculate the middle of the UV space
            double UMin, UMax, VMin, VMax;
            face.UVBounds( out UMin, out UMax, out VMin, out VMax);
            
            // Example: U 0..10, V -2..2 gives (5, 0).
            return new OCgp_Pnt2d(0.5*(UMin + UMax), 0.5*(VMin+VMax));
        }

        /// <summary>
        /// Return surface adaptor for Face
        /// </summary>
        /// <param name="face"></param>
        /// <param name="restriction"></param>
        /// <returns></returns>
        public static OCBRepAdaptor_Surface GetBRepAdaptorSurface(this OCTopoDS_Face face, bool restriction = true)
        {
            return new OCBRepAdaptor_Surface(face, restriction);
        }

        /// <summary>
        /// Gets the location/direction/angle of a surface at a certain point
        ///  Orientation flag of the face is taken into account in output normal.
        /// </summary>
        /// <param name="face">Face to be analysed</param>
        /// <param name="u">parameter in U direction (with respect to the bounding box [Umin,Umax])</param>
        /// <param name="v">parameter in V direction (with respect to the bounding box [Vmin,Vmax])</param>
        /// <returns>axis containing the information of location, direction</returns>
        public static OCgp_Ax1 GetAxis(this OCTopoDS_Face face, double u, double v)
        {
            // Every orientation except FORWARD (REVERSED, INTERNAL, EXTERNAL) flips the normal.
            var orientationflag = (face.Orientation() != OCTopAbs_Orientation.TopAbs_FORWARD);

            var props = face.GetBRepLProp(u, v, true, 1, 0.01);
            var dnorm = props.Normal();

            if (orientationflag)
            {
                dnorm.Reverse();
            }

            return new OCgp_Ax1(props.Value(), dnorm);

        }

        /// <summary>
        /// Returns the axis at the middle of the UV space of the surface respecting the orientation flag of the face
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        public static OCgp_Ax3 GetAxis3AtMid(this OCTopoDS_Face face)
        {
            var orientationflag = (face.Orientation() != OCTopAbs_Orientation.TopAbs_FORWARD);

            var puv = face.MidUVPoint2d();
            var props = face.GetBRepLProp(puv.X(), puv.Y(), true, 1, 0.01);
            var dnorm = props.Normal();

            if (orientationflag)
            {
                dnorm.Reverse();
            }

            // The X direction comes from the first U derivative, so it needs a non-zero D1U at the
            // UV midpoint.
            return new OCgp_Ax3(props.Value(), dnorm, props.D1U().ToDir());

        }
       
        /// <summary>
        /// Gets the location/direction/angle of a surface at a certain point
        /// Orientation flag of the face is taken into account in output normal.
        /// </summary>
        /// <param name="face"></param>
        /// <param name="uv"></param>
        /// <returns></returns>
        public static OCgp_Ax1 GetAxis(this OCTopoDS_Face face, OCgp_Pnt2d uv)
        {
            return face.GetAxis(uv.X(), uv.Y());
        }

        /// <summary>
        /// Returns the axis at the midpoint of UV where UMin, UMax, VMin, VMax values are taken from the bounds of the surface
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        public static OCgp_Ax1 GetAxisAtUVMid(this OCTopoDS_Face face)
        {
            return face.GetAxis(face.MidUVPoint2d());            
        }

        /// <summary>
        /// This provides the calculator to get local data of the surface
        /// </summary>
        /// <param name="face"></param>
        /// <param name="u">parameter in U direction (with respect to the bounding box [Umin,Umax])</param>
        /// <param name="v">parameter in V direction (with respect to the bounding box [Vmin,Vmax])</param>
        /// <param name="restriction">Restricted to bounding box or not</param>
        /// <param name="n">Degree of the desired derivatives (equal to or larger than 1)</param>
        /// <param name="resolution">desired resolution</param>
        /// <returns></returns>
        public static OCBRepLProp_SLProps GetBRepLProp(this OCTopoDS_Face face, double u, double v, bool restriction = true, int n=1, double resolution=0.01)
        {
            var adaptorsurface = face.GetBRepAdaptorSurface(restriction);
            return new OCBRepLProp_SLProps(adaptorsurface, u, v, n, resolution);
        }

        /// <summary>
        /// This provides the calculator to get local data of the surface
        /// </summary>
        /// <param name="face"></param>
        /// <param name="uv">UV param</param>
        /// <param name="restriction">Restricted to bounding box or not</param>
        /// <param name="n">Degree of the desired derivatives (equal to or larger than 1)</param>
        /// <param name="resolution">desired resolution</param>
        /// <returns></returns>
        public static OCBRepLProp_SLProps GetBRepLProp(this OCTopoDS_Face face, OCgp_Pnt2d uv, bool restriction = true, int n = 1, double resolution = 0.01)
        {
            return GetBRepLProp(face, uv.X(), uv.Y(), restriction, n, resolution);            
        }

        /// <summary>
        /// Gets the normal/axial direction of a surface at a certain point
        /// </summary>
        /// <param name="face"></param>
        /// <param name="u">parameter in U direction (with respect to the bounding box [Umin,Umax])</param>
        /// <param name="v">parameter in V direction (with respect to the bounding box [Vmin,Vmax])</param>
        /// <returns></returns>
        public static OCgp_Dir GetNormal(this OCTopoDS_Face face, double u, double v)
        {
            return GetAxis(face, u, v).Direction();
        }

        /// <summary>
        /// Returns the normal/axial direction of a surface at the middle of the UV
        /// </summary>
        /// <param name="face"></param>        
        /// <returns></returns>
        public static OCgp_Dir GetNormalAtUVMid(this OCTopoDS_Face face)
        {
            return GetAxisAtUVMid(face).Direction();
        }

        /// <summary>
        /// Return the geometry surface of the Face
        /// </summary>
        /// <param name="face"></param>
        /// <returns>the surface associated to the Face</returns>
        public static OCGeom_Surface Surface(this OCTopoDS_Face face)
        {
            return OCBRep_Tool.Surface(face);
        }

        /// <summary>
        /// Return the geometry surface of the Face
        /// </summary>
        /// <param name="face"></param>
        /// <param name="L"></param>
        /// <returns></returns>
        public static OCGeom_Surface Surface(this OCTopoDS_Face face, OCTopLoc_Location L)
        {
            return OCBRep_Tool.Surface(face, L);
        }

        /// <summary>
        ///  Computes the parameters (U,V) of the Point P on the surface.
        /// </summary>
        /// <param name="face"></param>
        /// <param name="pnt"></param>
        /// <param name="u"></param>
        /// <param name="v"></param>
        public static void GetValueOfUV(this OCTopoDS_Face face, OCgp_Pnt pnt, out double u, out double v)
        {
            var sae = new OCShapeAnalysis_Surface(OCBRep_Tool.Surface(face));
            var pUV = sae.ValueOfUV(pnt, OcConsts.Tol);

            u = pUV.X();
            v = pUV.Y();
        }

        /// <summary>
        /// Finds the intersection points between this face and a line
        /// </summary>
        /// <param name="face"></param>
        /// <param name="line"></param>
        /// <returns></returns>
        public static Point3D[] LineIntersect(this OCTopoDS_Face face, OCgp_Lin line)
        {
            var si = new OCIntCurvesFace_ShapeIntersector();

            si.Load(face, OcConsts.Tol);
            // A parameter range of the full double span treats the line as unbounded in both
            // directions.
            si.Perform(line, double.MinValue, double.MaxValue);
            var count  = si.NbPnt();

            var pnts = new Point3D[count];
            for (int i = 0; i < count; i++)
            {
                // Intersector points are 1-based, hence i + 1. No intersection yields an empty
                // array.
                pnts[i] = si.Pnt(i + 1).Convert();
            }

            return pnts;
        }

        /// <summary>
        /// Translate
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <param name="vector">The translation vector</param>
        /// <returns></returns>
        public static OCTopoDS_Face Translated(this OCTopoDS_Face shape, OCgp_Vec vector)
        {
            // The translated shape is cast back to a face, so the translation must return a face.
            return OCTopoDS.Face(OCUtils.TranslateShape(shape, vector));
        }

        /// <summary>
        /// Check the surface of the face is equal to the other face
        /// </summary>
        /// <param name="me">this Face</param>
        /// <param name="her">Face to compare whether equal or not</param>
        /// <param name="tolerance">tolerance to tell whether the two Faces are equal or not.
        /// If tolerance is negative, then OcConsts.Tol is used.
        /// </param>
        /// <returns>whether two faces are equals or not</returns>
        public static bool IsIdentical(this OCTopoDS_Face me, OCTopoDS_Face her, double tolerance = -1)
        {
            // Any negative tolerance selects OcConsts.Tol. Zero is used as given.
            if (tolerance < 0)
            {
                tolerance = OcConsts.Tol;
            }

            // must be faster than following comparison
            if (me.IsPartner(her))
            {
                return true;
            }

            // 1) compare the coordinates of Face mid points
            var p1 = me.MidUVPoint();
            var p2 = her.MidUVPoint();
            if (!p1.IsEqual(p2, tolerance))
            {
                return false;
            }

            // 2) compare the coordinates of Face vertices
            var verticesMe  = me.Vertices().ToArray();
            var verticesHer = her.Vertices().ToArray();
            if (verticesMe.Length != verticesHer.Length)
            {
                return false;
            }

            // Each vertex of this face must match some vertex of the other. Counts are equal, but
            // a match in the reverse direction is not checked.
            bool identicalWires = verticesMe.All(i => verticesHer.Any(j => j.IsIdentical(i)));

            return identicalWires;
        }

        /// <summary>
        /// Get Ax2 at a location
        /// </summary>
        /// <param name="face"></param>
        /// <param name="location"></param>
        /// <param name="normalFirst"></param>
        /// <returns></returns>
        public static OCgp_Ax2 GetAxes(this OCTopoDS_Face face, OCgp_Pnt location, bool normalFirst = true)
        {
            var srf = face.Surface();
            var sae = new OCShapeAnalysis_Surface(srf);
            // This uses tolerances (0.01 here, 0.001 for the props) that differ from GetAxis,
            // which uses 0.01 resolution.
            var puv = sae.ValueOfUV(location, 0.01);

            var props = new OCGeomLProp_SLProps(srf, puv.X(), puv.Y(), 1, 0.001);
            // A normal is reversed for any orientation other than FORWARD, so it follows the
            // face's side rather than the raw surface.
            var dnorm = (face.Orientation() == OCTopAbs_Orientation.TopAbs_FORWARD)
                ? props.Normal()
                : props.Normal().Reversed();

            // If neither tangent is defined at the point, the default gp_Dir (the Z direction) is
            // used as the second axis.
            var tangent = new OCgp_Dir();
            if (props.IsTangentUDefined())
            {
                props.TangentU(tangent);
            }
            else if (props.IsTangentVDefined())
            {
                props.TangentV(tangent);
            }

            // With normalFirst the normal is the main direction and the tangent the X direction;
            // otherwise the two roles are swapped.
            if (!normalFirst)
            {
                return new OCgp_Ax2(location, tangent, dnorm);
            }

            return new OCgp_Ax2(location, dnorm, tangent);
        }

        /// <summary>
        /// Indicates whether input point is into the boundary of the face or not
        /// </summary>
        /// <param name="face"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        public static bool Contains(this OCTopoDS_Face face, OCgp_Pnt point)
        {
            double min = 0d;
            double max = 1d;
            double vmin = 0d;
            double vmax = 1d;
            OCBRepTools.UVBounds(face, ref min, ref max, ref vmin, ref vmax);
            var surface = new OCBRepAdaptor_Surface(face);
            double size = face.GetSize();
            // Tolerance scales with face size: a face of size 1000 gives 0.1, with a floor of 1e-8
            // for tiny faces.
            double tol = Math.Max(1e-8, size * 1e-4);
            var extPS = new OCExtrema_ExtPS(point, surface, min, max, vmin, vmax, tol, tol);

            // NbExt is checked before SquareDistance(1), because extrema indices are 1-based and
            // there is no first extremum when none is found.
            if (!(extPS.IsDone() && extPS.NbExt() > 0 && extPS.SquareDistance(1) < tol * tol))
            {
                return false;
            }

            // The point is on the surface; check it also lies within the face's wires.
            var cls = new OCBRepClass_FaceClassifier();
            cls.Perform(face, point, tol);
            var state = cls.State();
            return state == OCTopAbs_State.OCTopAbs_IN || state == OCTopAbs_State.OCTopAbs_ON;
        }

        /// <summary>
        /// Get a set of points within the boundary of the face by given the spacing
        /// </summary>
        /// <param name="face">the face to get points</param>
        /// <param name="spacing">action length in X and Y axis</param>
        /// <param name="numMax">allowable maximum points if greater than zero</param>
        /// <param name="pointsOnly">whether result(OCgp_Ax2) has angles</param>
        /// <param name="option">1) side 2)inner 3)all</param>
        /// <returns>List of OCgp_Ax2</returns>
        public static List<OCgp_Ax2> GetPoints(this OCTopoDS_Face face, double spacing, int numMax = 3, bool pointsOnly = false, int option = 0b0011)
        {
            // Sampling runs in two passes. Boundary points come from the edges (option bit
            // 0b0001), then interior grid points (bit 0b0010). Any other option value, such as 0,
            // returns an empty list.
            var pnts = new List<OCgp_Ax2>();
            int uMax = 1;
            int vMax = 1;
            double uMin = 0;
            double uMax2 = 1;
            double vMin = 0;
            double vMax2 = 1;
            double du = spacing;
            double dv = spacing;
            double du2 = 1;
            double dv2 = 1;
            var srf = face.Surface();
            var cls = new OCBRepClass_FaceClassifier();

            OCBRepTools.UVBounds(face, ref uMin, ref uMax2, ref vMin, ref vMax2);

            var edges = new List<OCTopoDS_Edge>();

            // du2 and dv2 are UV steps matching a spacing of "spacing" in model units. On curved
            // surfaces the U step is an angle, so spacing is divided by the radius: spacing 5 on a
            // cylinder of radius 10 gives 0.5 rad. Surface types not listed keep a step of 1 and
            // contribute no edge points.
            switch (face.SurfaceType())
            {
                case OCGeomAbs_SurfaceType.OCGeomAbs_Plane:
                case OCGeomAbs_SurfaceType.OCGeomAbs_BezierSurface:
                case OCGeomAbs_SurfaceType.OCGeomAbs_BSplineSurface:
                    du2 = spacing;
                    dv2 = spacing;
                    edges = face.Edges().ToList();
                    break;
                case OCGeomAbs_SurfaceType.OCGeomAbs_Cylinder:
                    var cylinder = srf as OCGeom_CylindricalSurface;
                    du2 = spacing / cylinder.Radius();
                    dv2 = spacing;
                    edges = face.Edges().ToList();
                    break;
                case OCGeomAbs_SurfaceType.OCGeomAbs_Cone:
                    var cone = srf as OCGeom_ConicalSurface;
                    // A cone's radius changes along V, so the mean of the radii at vMin and vMax
                    // is used. Example: r = 10, h = 20, a = 30° gives r2 = 20, rr = 15, du2 =
                    // spacing / 15.
                    double h = vMax2 - vMin;
                    double a = cone.SemiAngle();
                    double r = cone.RefRadius();
                    double r2 = r + h * Math.Sin(a);
                    double rr = 0.5 * (r2 + r);
                    du2 = spacing / rr;
                    dv2 = spacing;
                    edges = face.Edges().ToList();
                    break;
                case OCGeomAbs_SurfaceType.OCGeomAbs_Sphere:
                    var sphere = srf as OCGeom_SphericalSurface;
                    du2 = spacing / sphere.Radius();
                    dv2 = spacing / sphere.Radius();
                    edges = face.Edges().ToList();
                    // A sphere face with fewer than two edges skips edge sampling entirely.
                    if (edges.Count < 2)
                    {
                        edges.Clear();
                    }
                    break;
                default:
                    break;
            }

            if (option == 0b0001 || option == 0b0011)
            {
                foreach (var item in edges)
                {
                    var edgePoints = item.GetPoints(spacing, numMax, face, true, face, pointsOnly);
                    foreach (var pntNew in edgePoints)
                    {
                        // get rid of the repeated point
                        if (!pnts.Any(pntOld => pntOld.Location().Distance(pntNew.Location()) < 1e-6))
                        {
                            pnts.Add(pntNew);
                        }
                    }
                }
            }

            if (option == 0b0010 || option == 0b0011)
            {
                // Cell count per direction is the UV range divided by the step, at least 1, or at
                // least 2 for interior-only sampling. With numMax > 0 it is capped at numMax, or 2
                // * numMax on a periodic direction. Example: plane U 0..100, spacing 10, numMax 3
                // gives 3 cells of 33.3.
                uMax = Math.Max(option == 0b0010 ? 2 : 1, (int)((uMax2 - uMin) / du2));
                vMax = Math.Max(option == 0b0010 ? 2 : 1, (int)((vMax2 - vMin) / dv2));
                uMax = numMax > 0 ? Math.Min(srf.IsUPeriodic() ? 2 * numMax : numMax, uMax) : uMax;
                vMax = numMax > 0 ? Math.Min(srf.IsVPeriodic() ? 2 * numMax : numMax, vMax) : vMax;
                du = (uMax2 - uMin) / uMax;
                dv = (vMax2 - vMin) / vMax;
                // A grid point is skipped if it lies within half the smaller step of a point
                // already kept, which keeps it away from edge points.
                var distance = 0.5 * Math.Min(du, dv);
                double size = face.GetSize();
                double tol = Math.Max(1e-8, size * 1e-4);

                double uk = uMin;
                // The 1e-8 slack lets the last bound itself be sampled. In the example above, U
                // takes 0, 33.3, 66.7 and 100.
                while (uk < uMax2 + 1e-8)
                {
                    double vk = vMin;
                    while (vk < vMax2 + 1e-8)
                    {
                        var location = srf.Value(uk, vk);
                        cls.Perform(face, location, tol);
                        // Only points classified strictly IN are kept. Points ON the boundary are
                        // left to the edge pass.
                        if (cls.State() == OCTopAbs_State.OCTopAbs_IN)
                        {
                            if (!pnts.Any(pntOld => pntOld.Location().Distance(location) < distance))
                            {
                                var pax = pointsOnly
                                    ? new OCgp_Ax2().Translated(new OCgp_Pnt(), location)
                                    : face.GetAxes(location);
                                pnts.Add(pax);
                            }
                        }
                        vk += dv;
                    }
                    uk += du;
                }
            }

            return pnts;
        }
    }
}
