/*
 * Extension methods over the OC-prefixed Open CASCADE wrapper types: shape queries, containment
 * tests, bounding boxes, mass, sub-shape walks, transforms, and conversions between OC points,
 * directions and axes and the Point3D and Box types. Most shape queries share two patterns:
 * dispatch on shape kind, and de-duplication through DistinctTopo, which treats two shapes as the
 * same when IsPartner holds. Containment tests call each other. Contains(shape, shape) samples
 * points with GetBoundingPoints and checks each one through Contains(shape, point), which routes
 * solids to a 3D classifier. Bounding-box helpers fill a Bnd_Box and read its six limits. The
 * Transformed, Clone, Scaled and Rotated methods each build a gp_Trsf and apply it to a copy.
 */
using VelreNex;
using BELTETRA.Utils;
using Synevan;
using SolviVia.Common;
using Synevan.Common.Extensions;
using Synevan.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Security.Permissions;

namespace SolviVia.Common.Extensions
{
    public static class OcExtensions
    {
        #region Common

        /// <summary>
        /// Gets a value indicating whether the shape is dummy.
        /// </summary>
        /// <value>
        /// <c>true</c> if dummy; otherwise, <c>false</c>.
        /// </value>
        public static bool IsDummy(this OCTopoDS_Shape shape)
        {
            // Mass comes from GetMass, so it means length for edges, area for faces and volume for
            // solids. Vertices are excluded because they have no measure. Other kinds get no
            // properties computed, and GetMass returns 0 when an exception is thrown, so both
            // count as dummy under the 1e-8 threshold.
            return !shape.IsVertex() && shape.GetMass() < 1e-08;
        }

        #endregion Common

        #region Geometry Extensions

        #region PointExtensions

        public static bool EqualPoint(this OCgp_Pnt thisPoint, OCgp_Pnt other)
        {
            return OCUtils.EqualPoint(thisPoint, other);
        }

        public static bool ContainsPartnerFace(this OCTopoDS_Shape shape, OCTopoDS_Face face)
        {
            // Stops at the first face that shares the same underlying topology as the given face;
            // IsPartner ignores orientation and location.
            foreach (var otherFace in OCIt.Faces(shape))
            {
                if (otherFace.IsPartner(face)) return true;
            }

            return false;
        }

        #endregion PointExtensions

        #region Shape Functions

        /// <summary>
        /// Determines whether intersect the specified another.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <param name="her">The another.</param>
        /// <returns>
        ///   <c>true</c> if intersect the specified f; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsBoundIntersect(this OCTopoDS_Shape me, OCTopoDS_Shape her)
        {
            // Each shape's box is built with triangulation enabled. The result is only a coarse
            // test: overlapping or touching boxes return true even when the shapes themselves do
            // not meet.
            var b1 = new OCBnd_Box();
            OCBRepBndLib.Add(me, b1, true);
            var b2 = new OCBnd_Box();
            OCBRepBndLib.Add(her, b2, true);
            return !b1.IsOut(b2);
        }

        public static bool BelongTo(this OCTopoDS_Shape me, OCTopoDS_Shape her)
        {
            // Only faces, edges and vertices are looked up among the matching sub-shapes of her,
            // using IsPartner. Solids, shells, wires and compounds always return false.
            switch (me.ShapeType())
            {
                case OCTopAbs_ShapeEnum.TopAbs_FACE:
                    return her.Faces().ToList().Exists(f => f.IsPartner(me));
                case OCTopAbs_ShapeEnum.TopAbs_EDGE:
                    return her.Edges().ToList().Exists(f => f.IsPartner(me));
                case OCTopAbs_ShapeEnum.TopAbs_VERTEX:
                    return her.Vertices().ToList().Exists(f => f.IsPartner(me));
                default: return false;
            }
        }

        /// <summary>
        /// To the compound.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <returns></returns>
        public static OCTopoDS_Compound ToCompound(this IEnumerable<OCTopoDS_Shape> me)
        {
            var aggr = OCCBuilder.MakeCompound();
            foreach (var shape in me)
                OCCBuilder.Add(aggr, shape);
            return aggr;
        }

        /// <summary>
        /// To the compound.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <returns></returns>
        public static OCTopoDS_Compound ToCompound(this IEnumerable<OCTopoDS_Edge> me)
        {
            var aggr = OCCBuilder.MakeCompound();
            foreach (var shape in me)
                OCCBuilder.Add(aggr, shape);
            return aggr;
        }

        public static OCTopoDS_Shape MakeOffsetShape(this OCTopoDS_Shape me, double offset, double? tol = null)
        {
            // When tol is omitted, OcConsts.Tol is used. Build must run before Shape is read from
            // the maker.
            var maker = new OCBRepOffsetAPI_MakeOffsetShape(me, offset, tol ?? OcConsts.Tol);
            maker.Build();
            return maker.Shape();
        }

        /// <summary>
        /// Makes the translated face.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <param name="offset">The offset.</param>
        /// <returns></returns>
        public static OCTopoDS_Face MakeTranslatedFace(this OCTopoDS_Face me, double offset)
        {
            // The face is moved along the main direction of its local axes, taken at its center
            // point, by offset units; a negative offset moves it the opposite way.
            var p = Center(me);
            var vec = new OCgp_Vec(me.GetAxes(p).Direction());
            vec.Multiply(offset);

            return FaceExtensions.Translated(me, vec);
        }

        #endregion Shape Functions

        #region Dir and Vec

        /// <summary>
        /// Converts the direction value to a vector.
        /// </summary>
        /// <param name="d">OCgp_Dir value.</param>
        public static OCgp_Vec ToVec(this OCgp_Dir d)
        {
            // The resulting vector has unit length, because a direction is always normalized.
            return new OCgp_Vec(d.XYZ());
        }

        #endregion Dir and Vec

        #region Shape

        /// <summary>
        /// Common: Deletegate to the shape indexer function.
        /// </summary>
        /// <param name="me">Context shape.</param>
        public static ShapeIndexer Map(this OCTopoDS_Shape me)
        {
            // Each call wraps the shape in a new ShapeIndexer.
            return new ShapeIndexer(me);
        }

        /// <summary>
        /// Common: check to make sure that this shape contains a certain vertex
        /// </summary>
        /// <param name="me">context shape itself</param>
        public static bool Contains(this OCTopoDS_Shape me, OCTopoDS_Vertex vertex)
        {
            // Reduces the vertex to its point, so the test follows the point rules of the overload
            // below.
            var p = vertex.ToPoint();
            return Contains(me, p);
        }

        public static bool Contains(this OCTopoDS_Shape me, OCgp_Pnt p)
        {
            // Checked in the order solid, face, edge, vertex. Any other kind, such as a compound,
            // shell or wire, falls through to false.
            if (me.IsSolid())
            {
                return Contains(me.AsSolid(), p);
            }
            if (me.IsFace())
            {
                return FaceExtensions.Contains(me.AsFace(), p);
            }
            
            if (me.IsEdge())
            {
                return EdgeExtensions.Contains(me.AsEdge(), p, -1d);
            }
            if (me.IsVertex())
            {
                // A vertex contains the point only if the two coincide within OcConsts.Tol.
                return me.AsVertex().ToPoint().IsEqual(p, OcConsts.Tol);
            }

            return false;
        }

        public static bool Contains(this OCTopoDS_Solid me, OCgp_Pnt p)
        {
            // The solid classifier runs with a tolerance of 0.0001. Points on the boundary (ON)
            // count as contained, the same as points strictly inside (IN).
            var o = new OCBRepClass3d_SolidClassifier(me);
            o.Perform(p, 0.0001);
            var state = o.State();

            switch (state)
            {
                case OCTopAbs_State.TopAbs_IN:
                case OCTopAbs_State.TopAbs_ON:
                    return true;
                default:
                    return false;
            }
        }

        public static bool Contains(this OCTopoDS_Shape me, OCTopoDS_Shape him)
        {
            // Sharing the same topology is accepted at once, without sampling.
            if (me.IsPartner(him))
            {
                return true;
            }

            // Only sample points are tested: the distinct vertices, the edge midpoints and the
            // face mid-UV points of him. If him has none of these, All returns true on the empty
            // set.
            var points = him.GetBoundingPoints();
            return points.All(me.Contains);
        }

        /// <summary>
        /// Gets the bounding box center of this shape.
        /// </summary>
        /// <param name="shape">The topo shape</param>
        public static OCgp_Pnt BoundCenter(this OCTopoDS_Shape shape)
        {
            var boundingBox = new OCBnd_Box();
            // No triangulation flag is passed here, unlike IsBoundIntersect.
            OCBRepBndLib.Add(shape, boundingBox);

            //get bounding box
            double xmin = 0, ymin = 0, zmin = 0, xmax = 0, ymax = 0, zmax = 0;
            boundingBox.Get(ref xmin, ref ymin, ref zmin, ref xmax, ref ymax, ref zmax);
            // Center of each axis range; for example, x from 0 to 10 and y from -4 to 2 give x 5
            // and y -1.
            return new OCgp_Pnt(
                    (xmin + xmax) * 0.5,
                    (ymin + ymax) * 0.5,
                    (zmin + zmax) * 0.5);
        }

        /// <summary>
        /// Gets the mid point of this shape.
        /// </summary>
        /// <param name="shape">The topo shape</param>
        public static OCgp_Pnt Center(this OCTopoDS_Shape shape)
        {
            // Vertex gives its own point, edge its midpoint, face its mid-UV point, and solid its
            // bounding-box center. Every other kind falls back to a default point at the origin.
            var kind = shape.ResolveKind();
            switch (kind)
            {
                case EShapeKind.Vertex:
                    return shape.AsVertex().ToPoint();
                case EShapeKind.Edge:
                    return shape.AsEdge().MidPoint();
                case EShapeKind.Face:
                    return shape.AsFace().MidUVPoint();
                case EShapeKind.Solid:
                    return shape.BoundCenter();
                default:
                    return new OCgp_Pnt();
            }
        }

        /// <summary>
        /// Gets the bounding box points.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        public static IEnumerable<OCgp_Pnt> GetBoundingPoints(this OCTopoDS_Shape shape)
        {
            // The list starts with the distinct vertex points, then adds one midpoint per edge and
            // one mid-UV point per face, in that order.
            var points = shape.GetVertices().Select(v => v.ToPoint()).ToList();
            foreach (var edge in shape.Edges())
            {
                var p = edge.MidPoint();
                points.Add(p);
            }
            foreach (var face in shape.Faces())
            {
                var p = face.MidUVPoint();
                points.Add(p);
            }
            return points;
        }

        public static double GetSize(this OCTopoDS_Shape shape)
        {
            // These starting values are overwritten by boundingBox.Get.
            var xmin = 0d;
            var xmax = 1d;
            var ymin = 0d;
            var ymax = 1d;
            var zmin = 0d;
            var zmax = 1d;

            var boundingBox = new OCBnd_Box();
            OCBRepBndLib.Add(shape, boundingBox);
            boundingBox.Get(ref xmin, ref ymin, ref zmin, ref xmax, ref ymax, ref zmax);

            // Returns the largest extent of the box; for example, a 2 by 5 by 3 box gives 5.
            return Math.Max(xmax - xmin, Math.Max(ymax - ymin, zmax - zmin));
        }

        public static double GetMass(this OCTopoDS_Shape shape)
        {
            try
            {
                var s = new OCGProp_GProps();

                // Chooses the property measure by dimension. For other kinds the GProps is left
                // unfilled, and Mass is read from it as-is.
                switch (shape.ResolveKind())
                {
                    case EShapeKind.Edge:
                        OCBRepGProp.LinearProperties(shape, s);
                        break;
                    case EShapeKind.Face:
                        OCBRepGProp.SurfaceProperties(shape, s);
                        break;
                    case EShapeKind.Solid:
                        OCBRepGProp.VolumeProperties(shape, s);
                        break;
                    default:
                        break;
                }

                return s.Mass();
            }
            catch
            {
                // Any failure while computing properties is reported as zero mass.
                return 0d;
            }
        }

        /// <summary>
        /// Gets the parts.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public static IEnumerable<OCTopoDS_Shape> GetParts(this OCTopoDS_Shape me, OCTopAbs_ShapeEnum type = OCTopAbs_ShapeEnum.TopAbs_SHAPE)
        {
            var parts = new List<OCTopoDS_Shape>();

            // TopAbs_SHAPE collects all four kinds in the order solids, faces, edges, vertices.
            // Any other type, such as shell or wire, returns an empty result.
            switch (type)
            {
                case OCTopAbs_ShapeEnum.TopAbs_SHAPE:
                    parts.AddRange(me.Solids());
                    parts.AddRange(me.Faces());
                    parts.AddRange(me.Edges());
                    parts.AddRange(me.Vertices());
                    break;
                case OCTopAbs_ShapeEnum.TopAbs_SOLID:
                    parts.AddRange(me.Solids());
                    break;
                case OCTopAbs_ShapeEnum.TopAbs_FACE:
                    parts.AddRange(me.Faces());
                    break;
                case OCTopAbs_ShapeEnum.TopAbs_EDGE:
                    parts.AddRange(me.Edges());
                    break;
                case OCTopAbs_ShapeEnum.TopAbs_VERTEX:
                    parts.AddRange(me.Vertices());
                    break;
                default:
                    break;
            }

            // Removes duplicates that are partners of each other, such as an edge shared by two
            // faces.
            return parts.DistinctTopo();
        }

        /// <summary>
        /// Gets the children.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <param name="kind">The kind.</param>
        /// <returns></returns>
        /// <exception cref="NotSupportedException"></exception>
        public static IEnumerable<OCTopoDS_Shape> Children(this OCTopoDS_Shape me, EShapeKind kind)
        {
            // Only Solid, Face, Edge and Vertex are supported; any other kind throws.
            if (kind == EShapeKind.Solid) return me.Solids();
            if (kind == EShapeKind.Face) return me.Faces();
            if (kind == EShapeKind.Edge) return me.Edges();
            if (kind == EShapeKind.Vertex) return me.Vertices();
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the children.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <param name="includeSelf">if set to <c>true</c> [include self].</param>
        /// <returns></returns>
        public static IEnumerable<OCTopoDS_Shape> Children(this OCTopoDS_Shape me, bool includeSelf = false)
        {
            var children = new List<OCTopoDS_Shape>();

            if (includeSelf) children.Add(me);

            // Walks down one level at a time: solid to faces, face to edges, edge to vertices.
            // Each child's own descendants come from the recursive call. A shape is only one type,
            // so at most one branch runs, and vertices or other kinds add nothing beyond self.
            if (me.IsSolid())
            {
                foreach (var face in me.Faces().ToArray())
                {
                    children.Add(face);
                    children.AddRange(face.Children());
                }
            }
            if (me.IsFace())
            {
                foreach (var edge in me.Edges().ToArray())
                {
                    children.Add(edge);
                    children.AddRange(edge.Children());
                }
            }
            if (me.IsEdge())
            {
                foreach (var vertex in me.Vertices().ToArray())
                {
                    children.Add(vertex);
                    children.AddRange(vertex.Children());
                }
            }

            // Shared edges and vertices are reached through several parents, so the list holds
            // repeats until DistinctTopo removes them.
            return children.DistinctTopo();
        }

        /// <summary>
        /// Gets shape's parents from candidates.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="candidates">The candidates.</param>
        public static IEnumerable<OCTopoDS_Shape> Parents(this OCTopoDS_Shape shape, IEnumerable<OCTopoDS_Shape> candidates)
        {
            var shapeType = shape.ShapeType();
            // The parent type is the kind one level above this shape, as mapped by
            // ShapeKindHelper.
            var parentType = ShapeKindHelper.ResolveKind(shape.ResolveLevel() + 1);
            // Filtering is deferred, so candidates are checked when the result is enumerated. A
            // candidate must have the parent type and contain a part that is IsIdentical to the
            // shape, rather than merely a partner of it.
            return candidates.Where(c =>
            {
                //parent type must meet
                if (c.ShapeType() != parentType) return false;

                //current shape is part of parent
                return c.GetParts(shapeType).Any(p => p.IsIdentical(shape));
            });
        }

        #endregion Shape

        #region Edge

        public static OCTopoDS_Edge Convert(this OCgp_Lin me)
        {
            // No parameter bounds are given, so the edge follows the whole line.
            var e = new OCBRepBuilderAPI_MakeEdge(me);
            return e.Edge();
        }

        #endregion Edge

        #region Vector

        /// <summary>
        /// Vector to dir.
        /// </summary>
        /// <param name="v">OCgp_Vec value.</param>
        public static OCgp_Dir ToDir(this OCgp_Vec v)
        {
            // The vector is normalized into a direction.
            return new OCgp_Dir(v.XYZ());
        }

        #endregion Vector

        #region Transformation

        /// <summary>
        /// Transforms from / to.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        public static OCgp_Pnt Transformed(this OCgp_Pnt me, OCgp_Ax3 from, OCgp_Ax3 to)
        {
            // SetTransformation maps coordinates expressed in the from system into the to system.
            // The same setup is repeated for points, lines, directions and shapes.
            var trsf = new OCgp_Trsf();
            trsf.SetTransformation(from, to);
            return me.Transformed(trsf);
        }

        /// <summary>
        /// Transforms from / to.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        public static OCgp_Lin Transformed(this OCgp_Lin me, OCgp_Ax3 from, OCgp_Ax3 to)
        {
            var trsf = new OCgp_Trsf();
            trsf.SetTransformation(from, to);
            return me.Transformed(trsf);
        }

        /// <summary>
        /// Transforms from / to.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        public static OCgp_Dir Transformed(this OCgp_Dir me, OCgp_Ax3 from, OCgp_Ax3 to)
        {
            var trsf = new OCgp_Trsf();
            trsf.SetTransformation(from, to);
            return me.Transformed(trsf);
        }

        /// <summary>
        /// Transforms from / to.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        public static OCTopoDS_Shape Transformed(this OCTopoDS_Shape me, OCgp_Ax3 from, OCgp_Ax3 to)
        {
            OCgp_Trsf trsf = new OCgp_Trsf();
            trsf.SetTransformation(from, to);
            // The third argument asks for a copy, so the input shape is left unchanged. The result
            // is recast to its concrete type.
            var builder = new OCBRepBuilderAPI_Transform(me, trsf, true);
            return builder.Shape().CastShape();
        }

        #endregion

        #region Pnt Array

        /// <summary>
        /// Convert points to array
        /// </summary>
        /// <param name="me">this points of 3d</param>
        /// <returns></returns>
        public static OCTColgp_Array1OfPnt ToArray1OfPnt(this IEnumerable<OCgp_Pnt> me)
        {
            var vOCgp_Pnts = me.ToArray();
            // Open CASCADE arrays here use indices 1 to n, so C# index i is stored at i + 1; three
            // points fill slots 1, 2 and 3.
            var ap = new OCTColgp_Array1OfPnt(1, vOCgp_Pnts.Length);
            for (var i = 0; i < vOCgp_Pnts.Length; i++)
            {
                ap.SetValue(i + 1, vOCgp_Pnts[i]);
            }

            return ap;
        }

        public static bool IsPlanar(this IEnumerable<OCgp_Pnt> points)
        {
            var ap = points.ToArray1OfPnt();
            var tolerance = OCUtils.LIN_TOLERANCE;
            var pEquation = new OCGProp_PEquation(ap, tolerance);
            // PEquation sorts the points into point, line, plane or space within the linear
            // tolerance. Only the plane case returns true, so coincident or collinear points are
            // not reported as planar.
            return pEquation.IsPlanar();
        }

        /// <summary>
        /// Determines whether the specified edges is planar.
        /// </summary>
        /// <param name="edges">The edges.</param>
        public static bool IsPlanar(this IEnumerable<OCTopoDS_Edge> edges)
        {
            var points = new List<OCgp_Pnt>();
            foreach (var edge in edges)
            {
                // Three samples per edge: both end vertices and the midpoint. The midpoint picks
                // up the bulge of a curved edge, which the end vertices alone would miss.
                points.Add(edge.FirstVertex().ToPoint());
                points.Add(edge.LastVertex().ToPoint());
                points.Add(edge.MidPoint());
            }
            return points.IsPlanar();
        }

        #endregion Arrays of vertices

        #region Ortogonal dir

        public static OCgp_Dir Ortogonal(this OCgp_Dir me)
        {
            var x = new OCgp_Dir(1, 0, 0);
            var y = new OCgp_Dir(0, 1, 0);
            var z = new OCgp_Dir(0, 0, 1);

            // Crosses with the first world axis that is not parallel within 0.01 radians; an
            // opposite direction counts as parallel. For example, (1,0,0) skips x and crosses with
            // y, giving (0,0,1).
            if (!me.IsParallel(x, 0.01))
            {
                return me.Crossed(x);
            }

            if (!me.IsParallel(y, 0.01))
            {
                return me.Crossed(y);
            }

            if (!me.IsParallel(z, 0.01))
            {
                return me.Crossed(z);
            }

            // Returned only if all three parallel tests succeed.
            return x;
        }

        #endregion

        #region Axes

        /// <summary>
        /// Gets the axes.
        /// </summary>
        /// <param name="topo">parent.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="point">The point.</param>
        /// <param name="normalFirst">Sets a value indicating whether [arr direction first].</param>
        /// <returns></returns>
        public static OCgp_Ax2 GetAxes(this OCTopoDS_Shape topo, OCTopoDS_Shape parent = null, OCgp_Pnt point = null, bool normalFirst = true)
        {
            OCgp_Pnt p;
            OCTopoDS_Face f;
            OCgp_Pnt q;

            // Only faces and edges produce axes; every other type returns null. A missing point
            // defaults to the face mid-UV point or the edge midpoint.
            switch (topo.ShapeType())
            {
                case OCTopAbs_ShapeEnum.TopAbs_FACE:
                    q = point ?? topo.AsFace().MidUVPoint();
                    return topo.AsFace().GetAxes(q, normalFirst);
                case OCTopAbs_ShapeEnum.TopAbs_EDGE:
                    p = point ?? topo.AsEdge().MidPoint();
                    // The parent is passed to the edge only when it is a face; a null parent also
                    // yields null here.
                    f = parent?.IsFace() == true ? parent.AsFace() : null;
                    return topo.AsEdge().GetAxes(p, f, normalFirst);
            }

            return null;
        }

        #endregion Axes

        #region Bound Box

        /// <summary>
        /// Bounds the box.
        /// </summary>
        /// <param name="shape">The shape.</param>
        public static Box BoundBox(this OCTopoDS_Shape shape)
        {
            var xmin = 0d;
            var xmax = 1d;
            var ymin = 0d;
            var ymax = 1d;
            var zmin = 0d;
            var zmax = 1d;

            var boundingBox = new OCBnd_Box();
            OCBRepBndLib.Add(shape, boundingBox);
            // Replaces the placeholder limits set above with the real box limits.
            boundingBox.Get(ref xmin, ref ymin, ref zmin, ref xmax, ref ymax, ref zmax);

            return Box.New(
                new Point3D(xmin, ymin, zmin),
                new Point3D(xmax, ymax, zmax));
        }

        #endregion Bound Box

        #region Common

        public static double[] ToArray(this OCgp_Dir v)
        {
            return new double[] { v.X(), v.Y(), v.Z() };
        }

        public static OCgp_Dir ToDir(this double[] v)
        {
            // Null input or input that does not have exactly three components yields null rather
            // than throwing.
            if (v == null || v.Length != 3) return null;
            return new OCgp_Dir(v[0], v[1], v[2]);
        }

        public static List<double[]> ToList(this OCgp_Ax2 a)
        {
            // The order is X direction, Y direction, then main direction; ToAx2 reads the list
            // back in this order. The location is not stored.
            return new List<double[]>(){
                a.XDirection().ToArray(),
                a.YDirection().ToArray(),
                a.Direction().ToArray()
            };
        }

        public static OCgp_Ax2 ToAx2(this List<double[]> a)
        {
            if (a == null || a.Count != 3 || a.Any(b => b.Length != 3)) return null;
            // The location is always reset to the origin. Each setter keeps the frame orthonormal,
            // so the last call, SetDirection, fixes the main direction from a[2], and X and Y are
            // adjusted to fit it.
            var ax2 = new OCgp_Ax2(new OCgp_Pnt(), a[2].ToDir(), a[0].ToDir());
            ax2.SetXDirection(a[0].ToDir());
            ax2.SetYDirection(a[1].ToDir());
            ax2.SetDirection(a[2].ToDir());

            return ax2;
        }

        #endregion Common

        #endregion Geometry Extensions

        #region OC extensions

        /// <summary>
        /// Copies the specified geometry.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <param name="geometry">if set to <c>true</c> [geometry].</param>
        public static OCTopoDS_Shape Copy(this OCTopoDS_Shape me, bool geometry = false)
        {
            var worker = new OCBRepBuilderAPI_Copy();
            // When geometry is false, only the topology is duplicated and the new shape shares
            // curves and surfaces with the original. When true, the geometry is copied as well.
            worker.Perform(me, geometry);

            return worker.Shape();
        }

        /// <summary>
        /// Copies the specified geometry.
        /// </summary>
        /// <param name="me">The me.</param>
        /// <param name="geometry">if set to <c>true</c> [geometry].</param>
        public static T Copy<T>(this OCTopoDS_Shape me, bool geometry = false)
        {
            var worker = new OCBRepBuilderAPI_Copy();
            worker.Perform(me, geometry);

            // Same as the copy above, with the result cast to T.
            return worker.Shape().CastShape<T>();
        }

        /// <summary>
        /// Clones the specified shape.
        /// </summary>
        /// <param name="me">The me.</param>
        public static OCTopoDS_Shape Clone(this OCTopoDS_Shape me)
        {
            // Two default Ax3 systems are the same standard frame, so the transform is the
            // identity. The effect is a copied shape at the same position.
            var from = new OCgp_Ax3();
            var to = new OCgp_Ax3();

            return me.Transformed(from, to);
        }

        /// <summary>
        /// Translates the specified vector.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="vector">The vector.</param>
        public static OCTopoDS_Shape Translated(this OCTopoDS_Shape shape, OCgp_Vec vector)
        {
            return OCUtils.TranslateShape(shape, vector);
        }

        /// <summary>
        /// Translates the specified vector.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="vector">The vector.</param>
        public static T Translated<T>(this T shape, OCgp_Vec vector)
            where T : OCTopoDS_Shape
        {
            // Same translation, cast back so the caller keeps the static type T.
            return OCUtils.TranslateShape(shape, vector).CastShape<T>();
        }

        /// <summary>
        /// Distinct parts.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="me">The me.</param>
        /// <returns></returns>
        public static IEnumerable<T> DistinctTopo<T>(this IEnumerable<T> me)
            where T : OCTopoDS_Shape
        {
            // Two items count as equal when they are partners, meaning they share the same
            // underlying topology regardless of orientation or location.
            return me.DistinctBy((a, b) => a.IsPartner(b));
        }

        public static IEnumerable<OCTopoDS_Edge> GetEdges(this OCTopoDS_Shape shape)
        {
            return shape.Edges().DistinctTopo();
        }

        public static IEnumerable<OCTopoDS_Face> GetFaces(this OCTopoDS_Shape shape)
        {
            return shape.Faces().DistinctTopo();
        }

        public static IEnumerable<OCTopoDS_Vertex> GetVertices(this OCTopoDS_Shape shape)
        {
            return shape.Vertices().DistinctTopo();
        }

        public static bool IsIdentical(this OCTopoDS_Shape me, OCTopoDS_Shape her)
        {
            var type = me.ShapeType();
            // A type mismatch returns false before the switch. Only same-type pairs that are not
            // solid, face, edge or vertex reach the exception below.
            if (her.ShapeType() != type) return false;

            switch (type)
            {
                case OCTopAbs_ShapeEnum.TopAbs_SOLID:
                    // Solids are compared only by shared topology; faces, edges and vertices go to
                    // their own IsIdentical tests.
                    var solid1 = me.CastShape();
                    var solid2 = her.CastShape();
                    return solid1.IsPartner(solid2);
                case OCTopAbs_ShapeEnum.TopAbs_FACE:
                    return FaceExtensions.IsIdentical(me.As<OCTopoDS_Face>(), her.As<OCTopoDS_Face>(), -1d);
                case OCTopAbs_ShapeEnum.TopAbs_EDGE:
                    return EdgeExtensions.IsIdentical(me.As<OCTopoDS_Edge>(), her.As<OCTopoDS_Edge>());
                case OCTopAbs_ShapeEnum.TopAbs_VERTEX:
                    return VertexExtension.IsIdentical(me.As<OCTopoDS_Vertex>(), her.As<OCTopoDS_Vertex>(), -1d);
            }

            throw new NotSupportedException(Localizer.Tr("Not support: {0}", new object[] { type }));
        }

        public static Point3D[] IntersectLine(this OCTopoDS_Face face, OCTopoDS_Edge edge, bool interiorOnly = false)
        {
            // The 0/1 starting values are only placeholders; UVBounds and the chord below overwrite
            // them before they are read.
            double u1 = 0, u2 = 1, v1 = 0, v2 = 1, t1 = 0, t2 = 1;
            double u = 0, v = 0, t = 0;

            var s = new OCBRepAdaptor_Surface(face);
            // The adaptor's underlying surface is untrimmed, so intersections are found on the
            // full surface, not only inside the face boundary.
            var surface = s.Surface().Surface();

            // The line passes through the edge's two end vertices, so a curved edge is replaced by
            // its straight chord, extended without limit.
            var line1 = new OCGC_MakeLine(edge.FirstVertex().ToPoint(), edge.LastVertex().ToPoint()).Value();

            OCBRepTools.UVBounds(face, ref u1, ref u2, ref v1, ref v2);
            // t from IntCS is a parameter on the chord line, measured from the first vertex, so
            // the interiorOnly test uses 0..chord length rather than the edge's own curve range.
            t1 = 0;
            t2 = edge.FirstVertex().ToPoint().Distance(edge.LastVertex().ToPoint());

            var intCS = new OCGeomAPI_IntCS();
            intCS.Perform(line1, surface);
            // Points are indexed from 1 to NbPoints.
            var cnt = intCS.NbPoints();

            var pts = new List<Point3D>();
            for (var i = 1; i <= cnt; i++)
            {
                var ok = true;
                if (interiorOnly)
                {
                    intCS.Parameters(i, ref u, ref v, ref t);
                    // Keeps a point only if its surface (u, v) lies in the face's UV bounding
                    // rectangle and its chord parameter lies between the two vertices. For a chord
                    // of length 10, t = 12 is dropped. Without interiorOnly, every hit on the
                    // infinite line and the full surface is returned.
                    ok = u >= u1 && u <= u2 &&
                         v >= v1 && v <= v2 &&
                         t >= t1 && t <= t2;
                }

                if (!ok) continue;
                pts.Add(intCS.Point(i).Convert());
            }

            return pts.ToArray();
        }

        #region Angular representation

        /// <summary>
        /// Calculates angle with the axis
        /// </summary>
        /// <param name="point">The position of a point</param>
        /// <param name="axisWith">The normal axis of a plane</param>
        /// <param name="axisRef">The reference position axis</param>
        /// <param name="centre">The centre of the plane</param>
        public static double AngleWith(this OCgp_Pnt point, OCgp_Vec axisWith, OCgp_Vec axisRef,
            OCgp_Pnt centre)
        {
            //get origin
            var o = new OCgp_Vec(centre, point);

            //get angle of o with ref
            var angle = axisWith.CrossCrossed(o, axisWith).AngleWithRef(axisRef, axisWith);

            return angle;
        }

        #endregion Angular representation

        public static OCTopoDS_Shape Scaled(this OCTopoDS_Shape me, OCgp_Pnt center, double value)
        {
            var trsf = new OCgp_Trsf();
            // Uniform scale about center; a value of 2 doubles every distance from center.
            trsf.SetScale(center, value);

            return OCUtils.TransformShape(me, trsf, true).CastShape();
        }

        public static OCTopoDS_Shape Rotated(this OCTopoDS_Shape me, OCgp_Ax1 axis, double angle)
        {
            var trsf = new OCgp_Trsf();
            // The angle is in radians about the given axis.
            trsf.SetRotation(axis, angle);

            return OCUtils.TransformShape(me, trsf, true).CastShape();
        }

        public static OCgp_Pnt ToPnt(this Point3D me)
        {
            return new OCgp_Pnt(me.X, me.Y, me.Z);
        }

        public static OCgp_Dir ToDir(this Point3D me)
        {
            // The coordinates are normalized, so the point's length is lost.
            return new OCgp_Dir(me.X, me.Y, me.Z);
        }

        public static Point3D ToPoint(this OCgp_Pnt me)
        {
            // Plain coordinate copy into Point3D.
            return new Point3D(me.X(), me.Y(), me.Z());
        }

        public static Point3D ToPoint(this OCgp_Dir me)
        {
            // The stored components are those of the unit direction.
            return new Point3D(me.X(), me.Y(), me.Z());
        }

        #endregion OC extensions
    }
}
