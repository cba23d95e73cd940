/*
 * Turns pointer positions on a drawing canvas into snapped model coordinates and applies drag
 * transforms to selected shapes. PerformSnap drives snapping: it asks FindSnapPoint for the
 * nearest node or edge, then layers rubber-line ortho guides, axis locking, edge and grid snapping
 * on top and shows the matching cue on the canvas. PerformResultSnap does the same against the
 * deformed result mesh. PerformSelectionTransform and MoveNode read the shared DragParticipants
 * and BeginDragPoint state, run a move, scale, rotate or edge inversion on the stage graph between
 * StartSession and PushMemento on the undo engine, then refresh visuals. The remaining methods
 * build a scrollable canvas for a stage, keep the undo, redo and axis buttons in step with the
 * current stage, and rebuild the adorner of a single selected shape.
 */
using AvalonDock;
using Microsoft.Win32;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Shapes;
using WelviRel.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Controls.Ribbon;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using static Synevan.Numeric.Extensions;

namespace WelviRel.GUI
{
    /// <summary>
    /// The MainWindow class represents the graphical user-interface of this program and encapsulates a complete canvas.
    /// </summary>
    public sealed partial class MainWindow : RibbonWindow, IDisposable
    {
        #region Methods

        /// <summary>
        /// Applies the dragged transform to DragParticipants and returns the graph update, or null
        /// for any tool other than Move, Scale, Rotate and InvertEdgeDirection. BeginDragPoint is
        /// captured before FinishDragging is called and serves as the pivot for scaling and
        /// rotation; when it has no value the origin is used, through GetValueOrDefault.
        /// </summary>
        private Synevan.Shapes.GraphUpdate PerformSelectionTransform(WelviRelCanvas canvas, Vector offset, ETool tool)
        {
            Synevan.Shapes.GraphUpdate update;

            // Create relative positions and performing transformation

            Point p = BeginDragPoint.GetValueOrDefault();
            FinishDragging(canvas, false);
            Synevan.Data.Stage s = canvas.Stage;
            s.UndoEngine.StartSession();
           
            // Participants stored with a null value are passed on as nodes and those with a value
            // as edges; both queries are enumerated only when ToList runs in the chosen branch.
            IEnumerable<Synevan.Shapes.SynevanShape> nodes = DragParticipants.Where(kvp => kvp.Value == null).Select(kvp => kvp.Key);
            IEnumerable<Synevan.Shapes.SynevanShape> edges = DragParticipants.Where(kvp => kvp.Value != null).Select(kvp => kvp.Key);

            if (tool == ETool.Move)
            {
                update = s.Data.MoveShapes(nodes.ToList(), edges.ToList(), offset);
            }
            else if (tool == ETool.Scale)
            {
                // The offset length is multiplied by ScaledZoomFactor and 1024 and divided by
                // ScaleDistance; for example, an offset length of 0.5, a zoom factor of 2 and a
                // ScaleDistance of 1024 give d = 0.5 * 2 * 1024 / 1024 = 1.0.
                double d = offset.Length * canvas.ScaledZoomFactor * 1024.0 / ScaleDistance;
                update = s.Data.ScaleShapes(nodes.ToList(), edges.ToList(), p, d);
            }
            else if (tool == ETool.Rotate)
            {
                // Angle of the offset measured from the positive X axis; Math.Atan2 returns
                // radians in (-π, π], so an offset of (0, 1) gives π/2, which becomes 90 after
                // conversion to degrees.
                double rot = Math.Atan2(offset.Y, offset.X).ToDegrees();
                update = s.Data.RotateShapes(nodes.ToList(), edges.ToList(), p, rot);
            }
            else if (tool == ETool.InvertEdgeDirection)
            {
                update = s.Data.InvertEdge((IList<SynevanShape>)nodes.ToList(), edges.ToList());
            }
            else
            {
                return null;
            }

            // Push memento
            canvas.UpdateShapeVisuals(update);
            s.UndoEngine.PushMemento(s.Data, update);

            // Replace features
            if (update.ReplaceFeatures.Count > 0)
                canvas.ReplaceFeatures(update.ReplaceFeatures);

            // After re-evaluation the selection is cancelled and all cues are hidden, so callers
            // that need a selection must pick shapes again from the returned update, as MoveNode
            // does.
            canvas.ReevaluateShapes(update);
            CancelSelection(canvas);
            canvas.HideAllCues();

            // For every new edge that is not a circle, PlateBC features on both end nodes are
            // redrawn, and any node of the edge that is not in update.newNodes has its stroke and
            // fill refreshed.
            foreach (Edge e in update.newEdges.Cast<Edge>().Where(e => !e.IsCircle))
            {
                if (e.NodBgn.ContainsFeature(typeof(PlateBC)))
                    canvas.UpdateFeatureVisual(e.NodBgn.FeatureOfType<PlateBC>());

                if (e.NodEnd.ContainsFeature(typeof(PlateBC)))
                    canvas.UpdateFeatureVisual(e.NodEnd.FeatureOfType<PlateBC>());

                foreach (Synevan.Shapes.Node on in e.GetNodes().Keys.Where(n => !update.newNodes.Contains(n)))
                {
                    canvas.UpdateShapeStrokeFill(on);
                }
            }

            return update;
        }
        /// <summary>
        /// Writes the absolute position as "X, Y", each coordinate formatted by ToRoundedString.
        /// </summary>
        private void UpdatePositionInStatus(Point absolute)
        {
            string position = String.Format("{0}, {1}", absolute.X.ToRoundedString(), absolute.Y.ToRoundedString());
            StatusAbsolute.Text = position;
        }
        /// <summary>
        /// Moves one node through the same path as a drag. DragParticipants and BeginDragPoint are
        /// set first because PerformSelectionTransform reads them. The node is then looked up in
        /// update.newNodes by its ID, not taken from the passed instance, before it is reselected
        /// and the property grid refreshed.
        /// </summary>
        private void MoveNode(Synevan.Shapes.Node node, Vector offset, WelviRelCanvas canvas)
        {
            DragParticipants = DetermineDragParticipants();
            BeginDragPoint = node.Position;
            Synevan.Shapes.SynevanShape newNode = PerformSelectionTransform(canvas, offset, ETool.Move).newNodes.FirstOrDefault(n => n.ID == node.ID);
            MarkShapeAsSelected(newNode, true);
            ThePropertyTab.UpdatePGSelectedObject();
        }
        /// <summary>
        /// Returns the snapped point and puts the shape it snapped to in nearestObject, or null.
        /// Nodes are tried first, then edges, then soil faces, and the first group whose best
        /// candidate passes its test wins. Distances are in model units and are multiplied by
        /// ScaledZoomFactor before being compared with SnapThreshold. With round set, points that
        /// did not snap to a node, face or off-grid edge point are rounded with Round.
        /// </summary>
        private Point FindSnapPoint(Point point, out SynevanShape nearestObject, WelviRelCanvas canvas, bool ignoreFilter, bool scanFaces, bool round)
        {
            nearestObject = null;
            // With ignoreFilter set, shape snapping is turned off by the geometry tab or by
            // holding Control alone; equality is required, so Control together with another
            // modifier does not count. The point is then returned, rounded on request, with no
            // shape.
            if (ignoreFilter && (!GeometryTab.CanSnapToShapes || Keyboard.Modifiers == ModifierKeys.Control))
                return round ? new Point(point.X.Round(), point.Y.Round()) : point;

            SynevanShape newObject = null;
            Point nearestPoint = point;
            double minimalDistance = double.MaxValue;
            Synevan.Shapes.Graph graph = canvas.Stage.Data;
            // During a move drag, the shapes being dragged are skipped, so the pointer never snaps
            // to a shape that is itself moving.
            bool isEntityBeingDragged = (DragParticipants != null) && CurrentTool == ETool.Move;

            if ((ignoreFilter || GeometryTab.CanSelectNodes))
            {
                foreach (Synevan.Shapes.Node node in graph.Nodes)
                {
                    Point nodePoint = node.Position;
                    double distance = point.DistanceToPoint(nodePoint);
                    if (distance < minimalDistance)
                    {
                        // The exclusion sits inside the distance check, so a skipped node leaves
                        // minimalDistance unchanged and a farther node can still be chosen.
                        if (isEntityBeingDragged && DragParticipants.ContainsKey(node))
                            continue;

                        newObject = node;
                        nearestPoint = nodePoint;
                        minimalDistance = distance;
                    }
                }
            }

            // Nodes get twice the threshold: with ScaledZoomFactor 2 and SnapThreshold 8, a node 6
            // units away scales to 12, which is below 16, and it wins even if an edge is closer.
            if (newObject != null && minimalDistance * canvas.ScaledZoomFactor < SnapThreshold * 2)
            {
                nearestObject = newObject;
                return nearestPoint;
            }

            // minimalDistance carries over from the node pass, so an edge is picked only if it is
            // strictly closer than the nearest eligible node, or equally close and a connector.
            newObject = null;

            if (ignoreFilter || GeometryTab.CanSelectEdges)
            {
                foreach (Synevan.Shapes.Edge edge in graph.Edges)
                {
                    Point p;
                    double distance = ((Synevan.Shapes.SynevanShape)edge).DistanceToPoint(point, out p);
                    
                    // && binds tighter than ||, so an edge wins when it is strictly closer, or
                    // when it ties and is a connector; a connector therefore takes a tie from an
                    // earlier edge.
                    if (distance < minimalDistance || distance.Equals(minimalDistance) && edge.IsConnector)
                    {
                        if (isEntityBeingDragged && DragParticipants.ContainsKey(edge))
                            continue;

                        newObject = edge;
                        minimalDistance = distance;

                        nearestPoint = p;
                        // For straight lines with rounding requested, the rounded cursor point
                        // replaces the projected point when it lies on the line within 1e-12,
                        // giving round coordinates without leaving the edge.
                        if (edge.Type == EdgeType.Line && round)
                        {
                            var rp = new Point(point.X.Round(), point.Y.Round());
                            distance = ((Synevan.Shapes.SynevanShape)edge).DistanceToPoint(rp, out p);
                            if (distance < 1e-12)
                            {
                                nearestPoint = rp;
                                minimalDistance = distance;
                            }
                        }
                    }
                }
            }

            // Edges snap only within the single threshold. A grid point replaces the projected
            // point only when it lies on the chosen shape within 1e-8.
            if (newObject != null && minimalDistance * canvas.ScaledZoomFactor < SnapThreshold)
            {
                nearestObject = newObject;
                Point? snap = canvas.CalculateSnapToGrid(nearestPoint, SnapThreshold);
                Point gp;
                double gridDistance = snap.HasValue ? nearestObject.DistanceToPoint(snap.Value, out gp) : double.MaxValue;
                return snap.HasValue && gridDistance < 1e-8 ? snap.Value : nearestPoint;
            }

            // Faces are checked only when scanFaces is set and the geometry tab allows face
            // selection, whatever ignoreFilter is; the first soil face containing the point is
            // returned with the point left unrounded.
            if (GeometryTab.CanSelectFaces && scanFaces)
            {
                foreach (Synevan.Shapes.Face face in graph.Faces)
                {
                    if (face.Type == FaceType.Soil && face.ContainsPoint(point, true))
                    {
                        nearestObject = face;
                        return point;
                    }
                }
            }

            return round ? new Point(point.X.Round(), point.Y.Round()) : point;
        }
        /// <summary>
        /// Snaps to the result mesh while the canvas shows the deformed view. Cues are placed at
        /// the displayed location, but the returned point is taken from rb.Points. On entry, shape
        /// holds the shape chosen last time; on return it holds the shape chosen now, or null. When
        /// several shapes share the snapped point, repeated calls cycle through them. The position
        /// comes back unchanged when there is no stage, the view is not deformed, or no result
        /// block exists for the selected variable's block type.
        /// </summary>
        private Point PerformResultSnap(WelviRelCanvas canvas, Point position, ref SynevanShape shape)
        {
            var psh = shape;
            shape = null;
            Synevan.Data.Stage s = canvas.Stage;
            if (s == null)
                return position;

            SynevanCanvasBase.EResultView rd = canvas.ResultView;
            if (rd != SynevanCanvasBase.EResultView.Deformed)
                return position;

            EResType raw = s.SelectedVariable.GetBlockType();
            if (!s.Result.ContainsKey(raw))
                return position;

            ResultBlock rb = s.Result[raw];

            List<KeyValuePair<SynevanShape, Point>> candidates = null;
            var pp = position;
            // Distances to the cursor are measured against the deformed points when present,
            // otherwise against the plain points; the same indices are used to read the returned
            // point from rb.Points.
            Point[] points = rb.DeformedPoints ?? rb.Points;

            foreach (KeyValuePair<SynevanShape, ShapeResults> res in rb.ShapeResults)
            {
                if (res.Key is Synevan.Shapes.Face)
                    continue;

                // Simplexes is a two-dimensional index array with one row per simplex. foreach
                // walks it row by row, so e is the flattened index and e % np is the column.
                int np = res.Value.Simplexes.GetLength(1);

                int lp = 0, e = -1;
                foreach (int p in res.Value.Simplexes)
                {
                    // Only columns 0 and 1 of each row are used, giving one segment per row. lp is
                    // set only for these columns, so at column 1 it holds the column 0 index of
                    // the same row.
                    if (++e % np > 1)
                        continue;

                    // Once an earlier shape has produced a hit, later shapes add a candidate only
                    // if one of their vertices has exactly the same rb.Points coordinate, which
                    // gathers every shape sharing that point.
                    if (candidates != null)
                    {
                        Point rp = rb.Points[p];
                        if (rp == pp)
                        {
                            candidates.Add(new KeyValuePair<SynevanShape, Point>(res.Key, rp));
                            break;
                        }
                    }
                    else
                    {
                        Point point = points[p];
                        double pd = point.DistanceToPoint(position) * canvas.ScaledZoomFactor;
                        // isEnd marks the shape's first vertex (e == 0) and the column-1 vertex of
                        // its last row. With np = 2 and three rows, Length is 6 and the ends are e
                        // = 0 and e = 5. Ends use twice the threshold and snap with the node cue;
                        // other vertices fall through to the segment test.
                        bool isEnd = e == 0 || e > res.Value.Simplexes.Length - np;
                        if (pd < SnapThreshold * (isEnd ? 2 : 1))
                        {
                            if (isEnd)
                            {
                                canvas.SnapToResultNodeCue.Margin = new Thickness(point.X * 1024.0, point.Y * 1024.0, 0, 0);
                                WelviRelCanvas.BringToFront(canvas.SnapToResultNodeCue);
                                canvas.SnapToResultNodeCue.Visibility = Visibility.Visible;
                                canvas.SnapToResultEdgeCue.Visibility = Visibility.Hidden;
                                pp = rb.Points[p];
                                candidates = new List<KeyValuePair<SynevanShape, Point>> { new KeyValuePair<SynevanShape, Point>(res.Key, pp) };
                                break;
                            }
                        }

                        if (e % np == 1)
                        {
                            // Create edge segment vector
                            Point pt_s = points[lp];
                            Point pt_e = points[p];
                            Vector ed = pt_e - pt_s; // edge direction

                            // Project [position] onto [edge]
                            // Projection Point
                            double u = Math.Max(0.0, Math.Min(1.0, (position - pt_s) * ed / ed.LengthSquared));
                            Point pp1 = pt_s + u * ed;

                            if ((pp1 - position).Length * canvas.ScaledZoomFactor < SnapThreshold)
                            {
                                canvas.SnapToResultEdgeCue.Margin = new Thickness(pp1.X * 1024.0, pp1.Y * 1024.0, 0, 0);
                                WelviRelCanvas.BringToFront(canvas.SnapToResultEdgeCue);
                                canvas.SnapToResultNodeCue.Visibility = Visibility.Hidden;
                                canvas.SnapToResultEdgeCue.Visibility = Visibility.Visible;
                                // The same parameter is applied to the segment in rb.Points: with
                                // u = 0.25 and ends (0,0) and (4,0), pp is (1,0).
                                pp = rb.Points[lp] + (rb.Points[p] - rb.Points[lp]) * u;
                                candidates = new List<KeyValuePair<SynevanShape, Point>> { new KeyValuePair<SynevanShape, Point>(res.Key, pp) };
                                break;
                            }
                        }
                    }
                    lp = p;
                }

                // With no previous shape, the first hit ends the search; otherwise every shape is
                // scanned to collect all candidates for cycling.
                if (candidates != null && psh == null)
                    break;
            }

            if (candidates != null)
            {
                if (psh == null)
                {
                    shape = candidates.First().Key;
                    pp = candidates.First().Value;
                }
                else
                {
                    // The candidate after the previous shape is taken, wrapping round. With
                    // candidates A, B, C, a previous B gives C, a previous C gives A, and a
                    // previous shape not in the list gives A.
                    var i = candidates.FindIndex(kvp => kvp.Key == psh);
                    if (i == -1) i = 0;
                    else if (++i >= candidates.Count) i = 0;
                    shape = candidates[i].Key;
                    pp = candidates[i].Value;
                }
                return pp;
            }
            else
            {
                // When nothing was hit, both result cues are hidden and the position is returned
                // unchanged.
                canvas.SnapToResultNodeCue.Visibility = Visibility.Hidden;
                canvas.SnapToResultEdgeCue.Visibility = Visibility.Hidden;
            }

            return position;
        }
        /// <summary>
        /// Full pointer snapping. It starts from FindSnapPoint with filters ignored, no faces and
        /// no rounding. While a rubber line exists, ortho and axis constraints are applied. Cues
        /// are then shown, and grid snapping or rounding is used when no shape was hit. shape
        /// receives the node or edge snapped to, or null. Cue margins are the point coordinates
        /// times 1024.
        /// </summary>
        private Point PerformSnap(WelviRelCanvas canvas, Point position, out SynevanShape shape)
        {
            // ortho records that an ortho line was found, orthoTaken that its point replaced u,
            // and hadNode that the ortho calculation reported a node. o is the ortho point and
            // orthoEnd the other end of its line.
            bool ortho = false;
            bool hadNode = false;
            bool orthoTaken = false;
            Point o = default(Point);
            Point orthoEnd = default(Point);

            // First try basic snap

            Point u = FindSnapPoint(position, out shape, canvas, true, false, false);

            // Ortho guidance runs only when the basic snap did not hit a node, the tool is not in
            // ToolsWithoutOrthoLine, and a rubber adorner exists.
            if (!(shape is Synevan.Shapes.Node) && !ToolsWithoutOrthoLine.Contains(CurrentTool) && RubberAdorner != null)
            {
                RubberAdorner.UpdateEndPoint(u);
                bool hasLine = RubberAdorner.GetFirstRubberLinePoints(out Point origin, out Point p);
                Point origin1 = origin;

                Point? orig = null;
                if (CurrentTool == ETool.Line && Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    bool hasTag = false;
                    if (RubberAdorner.StartOrigin != null)
                    {
                        // Shifted line must follow axes as determined on the start of the line
                        orig = RubberAdorner.StartOrigin.Value;
                        hasTag = true;
                    }
                    else
                    {
                        // Shifted line must follow axes as determined by ortholine (adorner)
                        orig = origin;
                    }

                    // If StartOrigin exists it is passed on as orig, but the axis lock itself
                    // always uses the rubber line origin.
                    double orgX = hasTag ? origin.X : orig.Value.X;
                    double orgY = hasTag ? origin.Y : orig.Value.Y;
                    // The dominant direction picks the axis: with origin (0,0) and position (1,5),
                    // |dx| = 1 is less than |dy| = 5, so u.X becomes 0 and the line stays
                    // vertical.
                    double dx = orgX - position.X;
                    double dy = orgY - position.Y;

                    // only allow axial orthopoints
                    if (Math.Abs(dx) < Math.Abs(dy))
                        u.X = orgX;
                    else
                        u.Y = orgY;
                }

                // When OrthoOrigin is set it replaces origin for the first ortho search, while
                // origin1 keeps the rubber line origin for the second attempt.
                if (RubberAdorner.OrthoOrigin != null)
                {
                    origin = RubberAdorner.OrthoOrigin.Value;
                }

                if (GeometryTab.CanSnapToOrtho && hasLine)
                {
                    ortho = canvas.CalculateOrthoLine(out o, out orthoEnd, SnapThreshold, origin, p, canvas.OrthoIsContinuous, out hadNode, origin1, orig);

                    if (!ortho)
                        ortho = canvas.CalculateOrthoLine(out o, out orthoEnd, SnapThreshold, origin1, p, canvas.OrthoIsContinuous, out hadNode, origin1, orig);

                    // Ortho overrules
                    if (ortho && !hadNode)
                    {
                        u = o;
                        orthoTaken = true;

                        // On a vertical ortho line only Y is rounded, and on a horizontal one only
                        // X, so the point stays on the line.
                        if ((o.X - orthoEnd.X).IsZero())
                            u.Y = o.Y.Round();
                        if ((o.Y - orthoEnd.Y).IsZero())
                            u.X = o.X.Round();
                    }
                }

                // ShowOrthoLine follows whether an ortho line was found, even when a node report
                // kept its point from being taken.
                canvas.ShowOrthoLine = ortho;
            }

            if (shape != null)
            {
                // basic snap should have taken an edge or node, or nothing
                if (shape is Synevan.Shapes.Edge)
                {
                    Synevan.Shapes.Edge e = shape as Synevan.Shapes.Edge;

                    // if the edge is an axis, get the orthopoint of the position
                   
                    if (e.Type == EdgeType.Line)
                    {
                        // On an axis-aligned line edge, the coordinate along the edge is rounded
                        // and the other stays on the edge. Equals is exact, so nearly aligned
                        // edges are not treated as axes.
                        if (e.NodBgn.Position.X.Equals(e.NodEnd.Position.X))
                            u.Y = u.Y.Round();
                        if (e.NodBgn.Position.Y.Equals(e.NodEnd.Position.Y))
                            u.X = u.X.Round();
                    }

                    // When the ortho point was taken, the first intersection of the edge with the
                    // ortho line that lies within twice the threshold of the cursor replaces u.
                    if (orthoTaken)
                    {
                        List<Point> insects = e.GetIntersectionsWithLine(o, orthoEnd).Values.ToList();
                        foreach (Point pt in insects)
                        {
                            if (pt.DistanceToPoint(position) * canvas.ScaledZoomFactor < SnapThreshold * 2)
                            {
                                u = pt;
                                break;
                            }
                        }
                    }
                    // We'll check if this edge is an axis and if our current position is in the same segment as the axis
                    // This allows to snap to the axis and select
                    bool metAxis = false;
                    if (e.Type == EdgeType.Line && RubberAdorner != null)
                    {
                        // f is the point on the edge nearest to the rubber origin o1. If it lies
                        // within twice the threshold of u, u moves there and the ortho cue
                        // replaces the edge cue.
                        RubberAdorner.GetFirstRubberLinePoints(out Point o1, out Point e1);
                        e.DistanceToPoint(o1, out Point f);

                        if (f.DistanceToPoint(u) * canvas.ScaledZoomFactor < SnapThreshold * 2)
                        {
                            metAxis = true;
                            u = f;

                            canvas.OrthoCue.Margin = new Thickness(u.X * 1024.0, u.Y * 1024.0, 0, 0);
                            WelviRelCanvas.BringToFront(canvas.OrthoCue);
                            canvas.OrthoCue.Visibility = Visibility.Visible;
                            canvas.SnapToNodeCue.Visibility = Visibility.Hidden;
                            canvas.SnapToEdgeCue.Visibility = Visibility.Hidden;
                            // The ortho cue's RenderTransform must be a TransformGroup whose
                            // second child is a RotateTransform, or these casts throw; it is
                            // turned to the direction from o1 to u.
                            var tg = (TransformGroup)canvas.OrthoCue.RenderTransform;
                            var rt = (RotateTransform)tg.Children[1];
                            double angle = o1.DirectionToPoint(u).ToDegrees();
                            rt.Angle = angle;
                        }
                    }

                    if (!metAxis)
                    {
                        canvas.SnapToEdgeCue.Margin = new Thickness(u.X * 1024.0, u.Y * 1024.0, 0, 0);
                        WelviRelCanvas.BringToFront(canvas.SnapToEdgeCue);
                        canvas.OrthoCue.Visibility = Visibility.Hidden;
                        canvas.SnapToNodeCue.Visibility = Visibility.Hidden;
                        canvas.SnapToEdgeCue.Visibility = Visibility.Visible;
                    }


                }
                else if (shape is Synevan.Shapes.Node)
                {
                    canvas.SnapToNodeCue.Margin = new Thickness(u.X * 1024.0, u.Y * 1024.0, 0, 0);
                    WelviRelCanvas.BringToFront(canvas.SnapToNodeCue);

                    canvas.SnapToNodeCue.Visibility = Visibility.Visible;
                    canvas.SnapToEdgeCue.Visibility = Visibility.Hidden;

                    canvas.ShowOrthoLine = false;
                    canvas.ShowOrthoLine1 = false;
                    canvas.OrthoCue.Visibility = Visibility.Hidden;
                }
                else
                {
                    // Any other shape type leaves the raw position in place and hides the cues.
                    u = position;
                    canvas.SnapToNodeCue.Visibility = Visibility.Hidden;
                    canvas.SnapToEdgeCue.Visibility = Visibility.Hidden;

                    canvas.ShowOrthoLine = false;
                    canvas.ShowOrthoLine1 = false;
                    canvas.OrthoCue.Visibility = Visibility.Hidden;
                }

                // The grid cue is hidden whenever a shape was hit, because shape snaps come before
                // the grid.
                canvas.SnapToGridCue.Visibility = Visibility.Hidden;
            }
            else if (hadNode)
            {
                // No shape was hit, but the ortho calculation reported a node, so the ortho point
                // is used and marked with the node cue.
                u = o;
                canvas.SnapToNodeCue.Margin = new Thickness(u.X * 1024.0, u.Y * 1024.0, 0, 0);
                WelviRelCanvas.BringToFront(canvas.SnapToNodeCue);
                canvas.SnapToNodeCue.Visibility = Visibility.Visible;
                canvas.SnapToEdgeCue.Visibility = Visibility.Hidden;
                canvas.OrthoCue.Visibility = Visibility.Hidden;
            }
            else
            {
                // Grid snap only if allowed

                if (GeometryTab.CanSnapToGrid && Keyboard.Modifiers != ModifierKeys.Shift)
                {
                    Point? closest = canvas.CalculateSnapToGrid(u, SnapThreshold);

                    // With an ortho line, only the coordinate along it comes from the grid point;
                    // on a vertical line (equal X) the grid Y replaces u.Y, which keeps u on the
                    // line.
                    if (closest != null)
                    {
                        // snaps gridpoint if ortho is off
                        if (ortho)
                        {
                            if ((o.X - orthoEnd.X).IsZero())
                                u.Y = closest.Value.Y;
                            if ((o.Y - orthoEnd.Y).IsZero())
                                u.X = closest.Value.X;
                        }
                        else
                        {
                            u = closest.Value;
                        }

                        canvas.SnapToGridCue.Margin = new Thickness(u.X * 1024.0, u.Y * 1024.0, 0, 0);
                        canvas.SnapToGridCue.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // With no grid point returned, coordinates are rounded unless an ortho
                        // line holds them.
                        u.X = ortho ? u.X : u.X.Round();
                        u.Y = ortho ? u.Y : u.Y.Round();
                        canvas.SnapToGridCue.Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    // With grid snapping off, or Shift held alone, both coordinates are rounded,
                    // even after an ortho point was taken.
                    u.X = u.X.Round();
                    u.Y = u.Y.Round();
                }

                canvas.SnapToNodeCue.Visibility = Visibility.Hidden;
                canvas.SnapToEdgeCue.Visibility = Visibility.Hidden;
                canvas.OrthoCue.Visibility = Visibility.Hidden;
            }

            return u;
        }
        /// <summary>
        /// Creates a scrollable canvas that displays the given stage.
        /// </summary>
        public ContentControl CreateNewCanvas(Synevan.Data.Stage stage, double width, double height)
        {
            // The viewer and the canvas both bind their cursor one way to the document pane's
            // cursor, and both share TheContextMenu and its opening handler.
            Binding cursorBinding = new Binding
            {
                Mode = BindingMode.OneWay,
                Source = TheDocumentPane,
                Path = new PropertyPath(FrameworkElement.CursorProperty),
            };

            ScrollableViewer sv = new ScrollableViewer
            {
                AllowDrop = true,
                ContextMenu = TheContextMenu,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
                HorizontalContentAlignment = HorizontalAlignment.Left,
                VerticalContentAlignment = VerticalAlignment.Top,
                IsHitTestVisible = true,
                ClipToBounds = true
            };
            sv.ContextMenuOpening += ContextMenu_ContextMenuOpening;
            sv.SetBinding(FrameworkElement.CursorProperty, cursorBinding);

            WelviRelCanvas f = new WelviRelCanvas(width, height)
            {
                DataContext = stage,
                AllowDrop = true,
                ContextMenu = TheContextMenu
            };
            f.ContextMenuOpening += ContextMenu_ContextMenuOpening;
            f.SetBinding(FrameworkElement.CursorProperty, cursorBinding);
            // the grid shows while the geometry tab's grid toggle is on
            f.TheGrid.SetBinding(CanvasGrid.ShowGridProperty, new Binding(nameof(GeometryRibbonTab.ShowGrid)) { Source = GeometryTab });
            // and the loaded image while its image toggle is on
            f.SetBinding(WelviRelCanvas.ShowImageProperty, new Binding(nameof(GeometryRibbonTab.ShowImage)) { Source = GeometryTab });

            sv.Content = f;

            // The viewer's background follows the canvas background one way.
            Binding backgroundBinding = new Binding
            {
                Mode = BindingMode.OneWay,
                Source = f,
                Path = new PropertyPath(Control.BackgroundProperty),
            };
            sv.SetBinding(Control.BackgroundProperty, backgroundBinding);

            return sv;
        }

        /// <summary>
        /// Disables undo and redo on both the geometry tab and the quick access bar, and unchecks
        /// the axis button, when there is no canvas or the results tab is selected. Otherwise it
        /// mirrors the stage's undo engine and checks the axis button for axial stages.
        /// </summary>
        private void UpdateUndoRedoButtons()
        {
            var canvas = CurrentCanvas;
            if (canvas == null || MainRibbon.SelectedItem is ResultsRibbonTab)
            {
                GeometryTab.UndoButton.IsEnabled = false;
                GeometryTab.RedoButton.IsEnabled = false;
                QAUndoButton.IsEnabled = false;
                QARedoButton.IsEnabled = false;
                GeometryTab.AxisButton.IsChecked = false;
            }
            else
            {
                Synevan.Data.Stage s = canvas.Stage;
                GeometryTab.UndoButton.IsEnabled = s.UndoEngine.CanUndo;
                GeometryTab.RedoButton.IsEnabled = s.UndoEngine.CanRedo;
                QAUndoButton.IsEnabled = s.UndoEngine.CanUndo;
                QARedoButton.IsEnabled = s.UndoEngine.CanRedo;
                GeometryTab.AxisButton.IsChecked = s.Dimensionality.Equals(EDimensionality.Axial);
            }
        }
        
        /// <summary>
        /// Rebuilds the property adorner. An existing adorner is removed from the canvas's adorner
        /// layer; when the canvas has none, the existing adorner's parent layer becomes the target
        /// instead. A new adorner is created only when exactly one object is selected and it has a
        /// visual. Its visibility follows ShowDrawing through BooleanToVisibilityConverter, so
        /// false collapses it.
        /// </summary>
        private void UpdateShapeAdorner(WelviRelCanvas canvas)
        {
            // ShapeAdorner property visual updates
            // Add shape adorner for property visual updates
            AdornerLayer aly = AdornerLayer.GetAdornerLayer(canvas);
            if (ShapeAdorner != null)
            {
                if (aly == null)
                {
                    aly = ShapeAdorner.Parent as AdornerLayer;
                }
                else
                {
                    aly.Remove(ShapeAdorner);
                    ShapeAdorner = null;
                }
            }
            if (SelectedObjects.Count == 1)
            {
                Synevan.Shapes.SynevanShape so = SelectedObjects.First();
                if (so != null)
                {
                    if (so.HasVisual())
                    {
                        Shape s = so.GetVisual();
                        ShapeAdorner = new ShapeAdorner(s, so, canvas);
                        Binding b1 = new Binding
                        {
                            Mode = BindingMode.OneWay,
                            Source = this,
                            Path = new PropertyPath(MainWindow.ShowDrawingProperty),
                            Converter = new BooleanToVisibilityConverter()
                        };
                        ShapeAdorner.SetBinding(VisibilityProperty, b1);

                        if (aly != null)
                            aly.Add(ShapeAdorner);
                    }
                }
            }
        }

        #endregion
    }
}
