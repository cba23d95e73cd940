/*
 * Builds support features for every solid on the stage from its geometry alone. Faces are split
 * into vertical ones and all others. Downward-facing faces with no other bottom face below them
 * get Flow supports and supply XY sample points. The convex hull of those points forms a footprint
 * at z=0, and vertical faces whose lowest edge lies on that footprint get FixedXZ supports. A last
 * pass matches stage faces against both sets, preferring FixedXZ.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Synevan.Numeric;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Utils;
using SolviVia.Model;
using SolviVia.Model.Extensions;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using VelreNex;
using BELTETRA.Utils;
using Synevan.Data;
using Synevan.Shared;

using Box = Synevan.Numeric.Box;
namespace SolviVia.Drawing.Tools
{
    [DisplayName("Standard Fixities")]
    [ScopeFilter(Scope.Generic)]
    [HasSolidFilter]
    public class AddStandardFixitiesTool : AddFeatureTool
    {
        private readonly Stage _stage;
        
        public AddStandardFixitiesTool(IServiceLocator locator) : base(locator)
        {
            _stage = locator.Resolve<Stage>();
        }

        /// <summary>
        /// Produces no per-face feature; this tool builds all of its features in MakeFeatures.
        /// </summary>
        protected override D3Feature CreateFeature(OCTopoDS_Shape topo, Shape shape) => null;

        protected override D3Feature[] MakeFeatures()
        {
            List<OCTopoDS_Face> facesVertical = new List<OCTopoDS_Face>();
            List<OCTopoDS_Face> facesTilted = new List<OCTopoDS_Face>();
            IEnumerable<OCTopoDS_Face> facesBottom;
            
            List<OCTopoDS_Face> facesSetX = new List<OCTopoDS_Face>();
            List<OCTopoDS_Face> facesSetY = new List<OCTopoDS_Face>();
            
            OCgp_Vec vertical = new OCgp_Vec(0, 0, 1);

            OCBnd_Box box = new OCBnd_Box();
            
            foreach (Shape shape in _stage.Shapes)
            {
                foreach (OCTopoDS_Solid solid in shape.Topo.Solids())
                {
                    // The box accumulates the bounds of every solid, used only for its Z extent.
                    OCBRepBndLib.Add(solid,box);
                    
                    foreach (OCTopoDS_Face face in solid.Faces())
                    {
                        // A face counts as vertical when its normal at the UV midpoint is
                        // perpendicular to Z within 1e-6; horizontal and sloped faces all go to
                        // the other list.
                        if (Math.Abs(vertical.Dot(face.GetNormalAtUVMid().ToVec())) < 1e-6)
                        {
                            facesVertical.Add(face);
                        }
                        else
                        {
                            facesTilted.Add(face);
                        }
                    }
                }
            }

            OCgp_Pnt p1 = box.CornerMin();
            OCgp_Pnt p2 = box.CornerMax();
            // Model height plus one, so a segment dropped by this length from any face point
            // reaches below the whole model, for example Z from 0 to 10 gives 11.
            double factor = p2.Z() - p1.Z() + 1;

            // Bottom faces point down (normal Z below -1e-6) and are not internal, and any face
            // that has an identical copy in the list is dropped with all its copies. The query is
            // lazy and is re-evaluated on each enumeration.
            facesBottom = facesTilted.Where(f =>
                f.Orientation() != OCTopAbs_Orientation.OCTopAbs_INTERNAL && 
                f.GetNormalAtUVMid().ToVec().Z() < -1e-6 &&
                !facesTilted.Any(ff => f != ff && f.IsIdentical(ff))
            );

            // Reduces a point to its XY pair for the hull.
            Func<OCgp_Pnt, double[]> fPair = (p) => new[] { p.X(), p.Y() };

            List<double[]>  pointsBottom = new List<double[]>();
            foreach (OCTopoDS_Face face in facesBottom)
            {
                // Samples roughly five points across the face. The first set feeds the footprint,
                // and the second set is used to probe downward.
                var faceSize = face.GetSize();
                double spacing = faceSize / 5.0;
                var points = face.GetPoints(spacing, -1, true, 1).Select(p => p.Location()).ToList();
                var pointsT = face.GetPoints(spacing, -1, true, 2).Select(p => p.Location()).ToList();
                // The face is kept only if no probe point's downward segment hits another bottom
                // face anywhere other than at the probe point itself, so a bottom face with
                // another bottom face below it gets no support.
                if (pointsT != null && 
                    !pointsT.Any(p => facesBottom.Where(f => f != face).Where(f =>
                    {
                        OCgp_Pnt end = new OCgp_Pnt(p.X(), p.Y(), p.Z() - factor);
                        OCTopoDS_Edge edge = TopoHelper.MakeEdge(p, end);
                        return f.IntersectLine(edge).Where(pp => !p.IsEqual(pp.Convert(), faceSize * 1e-12)).Count() > 0;
                    }).Count() > 0))
                {
                    // Only XY points not already collected are added, keeping the hull input free
                    // of duplicates.
                    pointsBottom.AddRange(points.Select(fPair).Where(p => 
                        !pointsBottom.Any(pp => Vec.Equal(p, pp)
                    )));

                    facesSetX.Add(face);
                }
            }
            // Without any bottom points there is no footprint and no FixedXZ face.
            if (pointsBottom.Count > 0)
            {
                HashSet<int> vertexIndices = new HashSet<int>();
                Box box2 = new Box(2);
                // The hull vertices are lifted to z=0 and closed into a wire whose edges form the
                // footprint.
                var ret = Topology.ConvexHull(pointsBottom, vertexIndices, box2, "AddStandardFixities")
                    .Select((p) => new OCgp_Pnt(p.Value[0], p.Value[1], 0));
                var footPrint = TopoHelper.MakeWire(ret, true).Edges().ToList();

                foreach (OCTopoDS_Face face in facesVertical.Where(f => f.Orientation() != OCTopAbs_Orientation.OCTopAbs_INTERNAL
                    && !facesVertical.Any(ff => f != ff && f.IsIdentical(ff))
                ))
                {

                    // Both bounds start at MaxValue, so the first edge with samples is always
                    // taken.
                    var minZ = Double.MaxValue;
                    var maxZ = Double.MaxValue;
                    double spacing = face.GetSize() / 5.0;
                    IEnumerable<OCgp_Pnt> points1 = null;
                    foreach (var edge in face.Edges())
                    {
                        var pts = edge.GetPoints(spacing).Select(p => p.Location()).ToList();

                        if (pts.Count == 0) continue;
                        var zmin = pts.Select(p => p.Z()).Min();
                        var zmax = pts.Select(p => p.Z()).Max();

                        // A later edge replaces the current one only if its minimum Z is not
                        // higher and its maximum Z is strictly lower, so for example a side edge
                        // spanning 0 to 5 is replaced by a flat bottom edge at 0.
                        if (zmin <= minZ && zmax < maxZ)
                        {
                            minZ = zmin;
                            maxZ = zmax;
                            points1 = pts;
                        }
                    }
                    // Every sample of the chosen edge, projected to z=0, must lie on some
                    // footprint edge within spacing times 1e-4, clamped to between 1e-8 and 1, for
                    // example spacing 2 gives 2e-4.
                    if (points1 != null && points1.All(p => footPrint.Any(e => e.Contains(new OCgp_Pnt(p.X(), p.Y(), 0), Math.Max(Math.Min(1.0, spacing * 0.0001), 1e-8)))))
                    {
                        facesSetY.Add(face);
                    }
                }
            }
            
            List<D3Feature> features = new List<D3Feature>();
            foreach (var shape in _stage.Shapes)
            {
                foreach (var solid in shape.Topo.Solids())
                {
                    foreach (OCTopoDS_Face face in solid.Faces())
                    {
                        // FixedXZ is tested first, so a face matching both sets receives only a
                        // FixedXZ support.
                        if (facesSetY.Any(f => f.IsPartner(face)))
                        {
                            features.Add(new D3Support(ESupportType.FixedXZ, shape, face));
                        }
                        else if (facesSetX.Any(f => f.IsPartner(face)))
                        {
                            features.Add(new D3Support(ESupportType.Flow, shape, face));
                        }
                    }
                }
            }
            return features.ToArray();
        }
    }
}
