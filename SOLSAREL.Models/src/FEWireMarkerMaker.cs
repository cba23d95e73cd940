/*
 * Computes marking lines where tube parts meet. For each target part it builds a surface from the
 * target's outer contour and another from each other part's outer and/or inner contour, intersects
 * each pair with a boolean section, and joins the resulting edges into wires. Straight parts
 * become prisms along their length, while bends are revolved about the bend centre axis. Every
 * attempted pair adds a diagnostic entry, whether it succeeds or fails, holding coordinate scales
 * before and after moving to a local frame. Exceptions from the section are caught and recorded
 * there rather than thrown.
 */
using VelreNex;
using BELTETRA.Utils;
using SOLSAREL.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SOLSAREL.Models
{
    public static class FEWireMarkerMaker
    {
        /// <summary>
        /// 计算targetParts的轮廓被parts打标的结果，返回一个FEMarkerWire的序列，序列中的每一项都是一个targetPart的打标结果
        /// </summary>
        /// <param name="tragetParts">目标对象，其列表中的每一项都进行独立运算</param>
        /// <param name="parts">目标对象的输入对象列表，其他对象与目标对象相交的交线将用于打标记</param>
        /// <param name="useOuter">接受一个与targetPart相截的part本身的外轮廓打标签</param>
        /// <param name="useInner">接受一个与targetPart相截的part本身的内轮廓打标签</param>
        public static FEWireMarkerMakerBatchResult Make(IEnumerable<FETubePart> tragetParts, IEnumerable<FETubePart> parts, bool useOuter, bool useInner)
        {
            var batch = new FEWireMarkerMakerBatchResult();
            foreach (var target in tragetParts)
            {
                var markerWires = MakeMarkers(target, parts, useOuter, useInner, batch.Diagnostics);
                // Targets that get no wires are left out of Results, but their per-pair
                // diagnostics stay in the batch.
                if (markerWires.Count > 0)
                {
                    batch.Results.Add(new WiresMarkerMakerResult(target, markerWires));
                }
            }

            return batch;
        }

        static List<FEMarkerWire> MakeMarkers(FETubePart part, IEnumerable<FETubePart> parts, bool useOuter, bool useInner, List<FEWireMarkerPairDiagnostic> diagnostics)
        {
            var result = new List<FEMarkerWire>();

            var targetShell = MakeShell(part, true);
            var targetMaxCoord = MaxAbsCoord(targetShell); // overall-geometry coord scale
            // Each part in parts gives up to two passes, outer then inner, and all their wires go
            // into one list for the target.
            foreach (var conn in parts)
            {
                if (useOuter)
                {
                    var connectedOuterShell = MakeShell(conn, true);
                    var markerWires = GetWires(targetShell, connectedOuterShell, part, conn, true, targetMaxCoord, diagnostics);
                    result.AddRange(MakeMarkersFromWires(markerWires));
                }
                if(useInner)
                {
                    // When the part has no inner contour, MakeShell falls back to the outer one,
                    // so this pass repeats the outer section.
                    var connectedInnerShell = MakeShell(conn, false);
                    var markerWires = GetWires(targetShell, connectedInnerShell, part, conn, false, targetMaxCoord, diagnostics);
                    result.AddRange(MakeMarkersFromWires(markerWires));
                }
            }

            return result;
        }

        static IEnumerable<FEMarkerWire> MakeMarkersFromWires(IEnumerable<OCTopoDS_Wire> wires)
        {
            foreach (var wire in wires)
            {
                // The results are produced lazily, but AddRange consumes them right away.
                yield return new FEMarkerWire(wire);
            }
        }

        static List<OCTopoDS_Wire> GetWires(OCTopoDS_Shape face1, OCTopoDS_Shape face2, FETubePart target, FETubePart connected, bool useOuter, double targetMaxCoord, List<FEWireMarkerPairDiagnostic> diagnostics)
        {
            var diag = new FEWireMarkerPairDiagnostic
            {
                Target = target,
                Connected = connected,
                UseOuterContour = useOuter,
                TargetMaxCoord = targetMaxCoord,
                ConnectedMaxCoord = MaxAbsCoord(face2)
            };
            // If either bounding box failed, its NaN carries through Math.Max, so PairMaxCoord
            // becomes NaN too.
            diag.PairMaxCoord = Math.Max(diag.TargetMaxCoord, diag.ConnectedMaxCoord);

            var result = new List<OCTopoDS_Wire>();
            try
            {
                // Build the shells in a temporary coordinate frame centred near them, run the
                // Section there, and map the produced wires back to global coordinates.
                var ctx = OriginLocalizer.From(face1, face2);
                var localFace1 = ctx.Local(face1);
                var localFace2 = ctx.Local(face2);
                // Comparing LocalMaxCoord with PairMaxCoord shows how much the shift to a local
                // frame reduced the coordinate magnitudes the section works with.
                diag.LocalMaxCoord = Math.Max(MaxAbsCoord(localFace1), MaxAbsCoord(localFace2));

                // The false argument defers computation, so the approximation and p-curve options
                // set below take effect when Build runs.
                var sectionBuilder = new OCBRepAlgoAPI_Section(localFace1, localFace2, false);
                sectionBuilder.Approximation(true);
                sectionBuilder.ComputePCurveOn1(true);
                sectionBuilder.ComputePCurveOn2(true);
                sectionBuilder.Build();
                diag.SectionIsDone = sectionBuilder.IsDone();

                if (diag.SectionIsDone)
                {
                    var edges = OCIt.Edges(sectionBuilder.SectionEdges().CreateCompoundShape()).ToList();
                    diag.SectionEdgeCount = edges.Count;
                    // Wires are joined in the local frame, then each is mapped back to global
                    // coordinates.
                    result = OCUtils.ConnectEdgesToWires(edges).Select(w => ctx.GlobalWire(w)).ToList();
                    diag.WireCount = result.Count;
                    // A completed section that yields wires leaves FailureReason unset.
                    if (edges.Count == 0)
                    {
                        diag.FailureReason = "Section produced no edges (shells may not intersect).";
                    }
                    else if (result.Count == 0)
                    {
                        diag.FailureReason = $"Section produced {edges.Count} edges but ConnectEdgesToWires returned no wires.";
                    }
                }
                else
                {
                    diag.FailureReason = "OCBRepAlgoAPI_Section.IsDone() == false.";
                }
            }
            catch (Exception ex)
            {
                // The returned list stays empty unless the failure came after the wires were
                // built.
                diag.FailureReason = "Exception during section: " + ex.GetType().Name + ": " + ex.Message;
            }
            diagnostics.Add(diag);
            return result;
        }

        /// <summary>Maximum absolute coordinate over a shape's bounding box (geometry scale).</summary>
        static double MaxAbsCoord(OCTopoDS_Shape shape)
        {
            try
            {
                var bb = shape.BoundingBox(true);
                var min = bb.CornerMin();
                var max = bb.CornerMax();
                return Math.Max(Math.Max(Math.Max(Math.Abs(min.X()), Math.Abs(min.Y())), Math.Abs(min.Z())),
                                Math.Max(Math.Max(Math.Abs(max.X()), Math.Abs(max.Y())), Math.Abs(max.Z())));
            }
            catch
            {
                return double.NaN;
            }
        }

        static OCTopoDS_Shape MakeShell(FETubePart part, bool outer)
        {
            var profile = part.GetProfile();
            Contour2D contour = profile.OuterContour;
            // The inner contour is used only when one exists; otherwise the outer contour is used
            // even when outer is false.
            if (!outer && profile.InnerContour != null)
            {
                contour = profile.InnerContour;
            }

            OCgp_Ax2 ax;
            OCgp_Dir updir;
            OCgp_Dir dir;
            if (part.IsBend)
            {
                ax = part.GetAxis(0);
                updir = part.UpDir;
                // The contour wire is placed in the end frame at P1, using the part's UpDir for
                // orientation.
                var wire = contour.GetWireAt(ax.Location(), ax.Direction(), updir);
                var angle = part.AsBend.GetAngle();
                // Revolve about the bend's centre axis (AxisOnCenter), not about the attachment axis GetAxis(0).
                var plane = part.AsBend.AxisOnCenter;
                // The wire is swept by the bend angle about the arc's centre axis, so the result
                // follows the bend from P1.
                var revol = new OCBRepPrimAPI_MakeRevol(wire, plane.Axis(), angle, true);
                return revol.Shape();
            }
            else
            {
                ax = part.GetAxis(0);
                updir = part.UpDir;
                var wire = contour.GetWireAt(ax.Location(), ax.Direction(), updir);
                dir = ax.Direction();
                var len = part.GetLength();

                // A straight part is extruded from P1 along its end-frame direction for its full
                // length.
                return OCUtils.MakePrism(wire, dir, 0, len);
            }
        }
    }
}
