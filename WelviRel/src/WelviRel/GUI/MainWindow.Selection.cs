/*
 * Replays undo and redo steps on the current canvas, manages the selection of nodes, edges and
 * faces, reacts to tool changes and starts and ends drag transforms. Selection state lives in
 * SelectedObjects, which MarkShapeAsSelected keeps in step with each visual's IsEnabled flag and
 * GeometryTab.HasSelection. The selection entry points then refresh the layout, the shape adorner
 * and the property grid. A drag starts in BeginSelectionTransform, which records BeginDragPoint
 * and DragParticipants, opens an undo session and hides or strips visuals; FinishShapeDrag and
 * FinishDragging clear that state again. PreviewToolChange can refuse a tool, and
 * ProcessToolChange updates the cursor and ribbon and may warp the mouse pointer.
 */
using Synevan.App;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Localize;
using Synevan.Numeric;
using Synevan.Shapes;

using WelviRel.Data;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Ribbon;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;

namespace WelviRel.GUI
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public sealed partial class MainWindow
    {
        /// <summary>
        /// Does nothing without a current canvas. Otherwise it undoes through the stage's undo
        /// engine and recomputes max loads. It then repairs visuals for every returned update: a
        /// GraphUpdate goes through RevertShapeVisuals, and a FeatureUpdate either loses or regains
        /// its visuals depending on its operation.
        /// </summary>
        public void PerformUndo()
        {
            WelviRelCanvas canvas = CurrentCanvas;
            if (canvas != null)
            {
                // The active tool is escaped before the undo engine changes the data, so no tool
                // operation is left running on shapes the undo alters.
                EscapeCurrentTool(canvas);
                IEnumerable<Object> UpdatedShapes = canvas.Stage.UndoEngine.Undo();
                canvas.Stage.ReevaluateMaxLoads();
                if (UpdatedShapes != null)
                {
                    foreach (Object update in UpdatedShapes)
                    {
                        if (update is GraphUpdate)
                        {
                            canvas.RevertShapeVisuals(update as GraphUpdate);
                        }
                        else if (update is FeatureUpdate)
                        {
                            FeatureUpdate featureUpdate = update as FeatureUpdate;

                            switch (featureUpdate.Operation)
                            {
                                // Undoing a Set operation removes the feature's related visuals
                                // from the canvas, if it has any.
                                case FeatureUpdate.EOperation.Set:
                                    if (featureUpdate.Feature.RelatedVisuals != null)
                                    {
                                        foreach (Object these_visuals in featureUpdate.Feature.RelatedVisuals)
                                        {
                                            WelviRelCanvas.RemoveChild(these_visuals as FrameworkElement);
                                        }
                                    }
                                    break;

                                // Every other operation, Clear for example, brings the feature
                                // back when undone. Load and FlowBC features also get their max
                                // loads reevaluated for their own type, then the owning shape's
                                // visuals are rebuilt.
                                default:
                                    if (featureUpdate.Feature is Synevan.Data.Load || featureUpdate.Feature is Synevan.Data.FlowBC)
                                    {
                                        canvas.Stage.ReevaluateMaxLoads(featureUpdate.Feature.GetType());
                                    }
                                    canvas.GenerateAllVisualsForShapes(new SynevanShape[] { featureUpdate.Feature.RelatedShape }, true);
                                    break;
                            }

                            // Stroke and fill are refreshed for the owning shape in both branches,
                            // because the set of features on it has changed.
                            canvas.UpdateShapeStrokeFill(featureUpdate.Feature.RelatedShape);
                        }
                    }
                    SynevanProject.Tracer.Trace("Undo");
                }
                // The selection is cancelled even when the undo engine returned null, so selected
                // shapes never outlive an undo.
                CancelSelection(canvas);
            }
        }

        /// <summary>
        /// Mirrors PerformUndo with the roles of the operations swapped. GraphUpdates are
        /// re-applied through UpdateShapeVisuals, and a redone Clear is the operation that drops
        /// the feature's visuals.
        /// </summary>
        public void PerformRedo()
        {
            WelviRelCanvas canvas = CurrentCanvas;
            if (canvas != null)
            {
                // Instead of escaping the tool, an unfinished drawing or edit is finished with
                // rollback, so its partial undo session is discarded before redoing.
                if (DuringDrawing || DuringEditing)
                { FinishDragging(canvas, true); }
                IEnumerable<Object> UpdatedShapes = canvas.Stage.UndoEngine.Redo();
                canvas.Stage.ReevaluateMaxLoads();
                if (UpdatedShapes != null)
                {
                    foreach (Object update in UpdatedShapes)
                    {
                        if (update is GraphUpdate)
                        {
                            canvas.UpdateShapeVisuals(update as GraphUpdate);
                        }
                        else if (update is FeatureUpdate)
                        {
                            FeatureUpdate featureUpdate = update as FeatureUpdate;
                            switch (featureUpdate.Operation)
                            {
                                // Redoing a Clear takes the feature off again, so its visuals are
                                // removed just as an undone Set removes them in PerformUndo.
                                case FeatureUpdate.EOperation.Clear:
                                    if (featureUpdate.Feature.RelatedVisuals != null)
                                    {
                                        foreach (Object these_visuals in featureUpdate.Feature.RelatedVisuals)
                                        {
                                            WelviRelCanvas.RemoveChild(these_visuals as FrameworkElement);
                                        }
                                    }
                                    break;

                                default:
                                    if (featureUpdate.Feature is Synevan.Data.Load || featureUpdate.Feature is Synevan.Data.FlowBC)
                                    {
                                        canvas.Stage.ReevaluateMaxLoads(featureUpdate.Feature.GetType());
                                    }
                                    canvas.GenerateAllVisualsForShapes(new SynevanShape[] { featureUpdate.Feature.RelatedShape }, true);
                                    break;
                            }

                            canvas.UpdateShapeStrokeFill(featureUpdate.Feature.RelatedShape);
                        }
                    }
                    SynevanProject.Tracer.Trace("Redo");
                }
                CancelSelection(canvas);
            }
        }

        /// <summary>
        /// Ignored while results are shown. It replaces the selection with every node, edge and
        /// SynevanCAD face of the stage graph, limited by the GeometryTab flags. If anything ended
        /// up selected, the properties tab is brought to the front. It ends with FinishDragging
        /// without rollback, which clears any building points.
        /// </summary>
        private void SelectAll(WelviRelCanvas canvas)
        {
            if (ShowResults) return;

            Graph graph = canvas.Stage.Data;

            CancelSelection(canvas);

            if (GeometryTab.CanSelectNodes)
            {
                foreach (Node node in graph.Nodes)
                {
                    MarkShapeAsSelected(node, true);
                }
            }
            if (GeometryTab.CanSelectEdges)
            {
                foreach (Edge edge in graph.Edges)
                {
                    MarkShapeAsSelected(edge, true);
                }
            }
            if (GeometryTab.CanSelectFaces)
            {
                foreach (Face face in graph.Faces)
                {
                    // Only faces of type SynevanCAD can be selected. Other face types are skipped
                    // here and in rectangle selection.
                    if (face.Type == FaceType.SynevanCAD)
                    {
                        MarkShapeAsSelected(face, true);
                    }
                }
            }

            canvas.UpdateLayout();
            UpdateShapeAdorner(canvas);
            ThePropertyTab.UpdatePGSelectedObject();
            if (SelectedObjects.Count > 0)
            {
                PropertiesTab.ContainerPane.SelectedItem = PropertiesTab;
            }
            FinishDragging(canvas, false);
        }

        /// <summary>
        /// Does nothing for a null shape, or when the shape is already in the requested state, so
        /// repeated calls never add a shape twice. Otherwise it updates SelectedObjects and sets
        /// the visual's IsEnabled to the new state. HasSelection is recomputed from the count on
        /// every real change.
        /// </summary>
        private void MarkShapeAsSelected(SynevanShape shape, bool select)
        {
            if (shape == null) return;
            bool selected = SelectedObjects.Contains(shape);
            if (select == selected) return;
            if (select)
            { SelectedObjects.Add(shape); }
            else
            { SelectedObjects.Remove(shape); }
            if (shape.HasVisual())
            {
                shape.GetVisual().IsEnabled = select;
                // Only connector edges are moved to the front, and this happens on deselection as
                // well as on selection.
                if (shape is Edge && (shape as Edge).IsConnector)
                    WelviRelCanvas.MoveToFront(shape.GetVisual());
            }

            GeometryTab.HasSelection = SelectedObjects.Count > 0;
        }

        /// <summary>
        /// Selects, or removes from the selection when deselect is true, the shapes inside the
        /// rectangle. Nodes match when their position lies inside it. In backwards mode edges and
        /// SynevanCAD faces match when their bounds lie inside or they intersect the rectangle;
        /// otherwise their bounds must lie wholly inside. For example, an edge half inside the
        /// rectangle is picked only in backwards mode.
        /// </summary>
        private void SelectShapesInRectangle(Rect rectangle, bool accumulate, bool deselect, bool backwards, WelviRelCanvas canvas)
        {
            Graph graph = canvas.Stage.Data;
            // The old selection is cleared only for a fresh, non-accumulating selection. A
            // deselecting pass always keeps it, since it only takes shapes away.
            if (!accumulate && !deselect)
            {
                CancelSelection(canvas);
            }

            if (GeometryTab.CanSelectNodes)
            {
                foreach (Node node in graph.Nodes)
                {
                    // A node counts as inside as soon as its position point does.
                    if (rectangle.Contains(node.Position))
                    {
                        MarkShapeAsSelected(node, !deselect);
                    }
                }
            }

            if (GeometryTab.CanSelectEdges)
            {
                foreach (Edge edge in graph.Edges)
                {
                    if (backwards)
                    {
                        if (rectangle.Contains(edge.Bounds) || edge.IntersectsRectangle(rectangle))
                        {
                            MarkShapeAsSelected(edge, !deselect);
                        }
                    }
                    else
                    {
                        if (rectangle.Contains(edge.Bounds))
                        {
                            MarkShapeAsSelected(edge, !deselect);
                        }
                    }
                }
            }

            if (GeometryTab.CanSelectFaces)
            {
                foreach (Face face in graph.Faces)
                {
                    // Other face types are skipped here, as they are in SelectAll.
                    if (face.Type == FaceType.SynevanCAD)
                    {
                        if (backwards)
                        {
                            if (rectangle.Contains(face.Bounds) || face.IntersectsRectangle(rectangle))
                            {
                                MarkShapeAsSelected(face, !deselect);
                            }
                        }
                        else
                        {
                            if (rectangle.Contains(face.Bounds))
                            {
                                MarkShapeAsSelected(face, !deselect);
                            }
                        }
                    }
                }
            }

            // The adorner and property grid are refreshed once after the whole pass rather than
            // once for each shape.
            canvas.UpdateLayout();
            UpdateShapeAdorner(canvas);
            ThePropertyTab.UpdatePGSelectedObject();
        }

        /// <summary>
        /// Toggles one clicked shape. The selected flag is read before CancelSelection runs. So
        /// clicking an already selected shape without accumulate asks for it to be deselected, not
        /// selected again. With accumulate, the shape's state is simply flipped and the rest of the
        /// selection stays as it was.
        /// </summary>
        private void SelectOneShape(SynevanShape shape, bool accumulate, WelviRelCanvas canvas)
        {
            if (shape == null) return;
            bool selected = SelectedObjects.Contains(shape);
            if (!accumulate)
            {
                CancelSelection(canvas);
            }
            MarkShapeAsSelected(shape, !selected);
            canvas.UpdateLayout();
            UpdateShapeAdorner(canvas);
            ThePropertyTab.UpdatePGSelectedObject();
        }

        /// <summary>
        /// Show intersection data in Property grid as well as highlight the selected shapes in the model editor
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="position"></param>
        /// <param name="shape"></param>
        private void ShowPointResultData(SynevanCanvasBase canvas, Point position, SynevanShape shape)
        {
            var pgrid = this.ThePropertyTab;
            canvas.SelectResultShape(shape);
            SynevanAppContext.Current.CurrentCanvas.Refresh(false, true);

            // The result type defaults to Uy. Otherwise it is the first of Uy, Ux, Sx and PEEQ
            // present in the stage results. In the ModelVariable view, the selected variable's
            // block type overrides that choice.
            Stage stage = canvas.Stage;

            // Recorrect to deal with specific results
            EResType resultType = EResType.Uy; // default

            // backup in case we're viewing material parameters
            if (stage.Result.ContainsKey(EResType.Uy)) { resultType = EResType.Uy; }
            else if (stage.Result.ContainsKey(EResType.Ux)) { resultType = EResType.Ux; }
            else if (stage.Result.ContainsKey(EResType.Sx)) { resultType = EResType.Sx; }
            else if (stage.Result.ContainsKey(EResType.PEEQ)) { resultType = EResType.PEEQ; }

            if (canvas.ResultView == SynevanCanvasBase.EResultView.ModelVariable)
            {
                resultType = stage.SelectedVariable.GetBlockType();
            }

            // If the chosen type has no results, control falls through to clearing the grid.
            if (stage.Result.ContainsKey(resultType))
            {
                PointResults2D pr = new PointResults2D(stage.Result, resultType, (int)SynevanProject.Current.DigitsResults.Value);

                // When the selected variable belongs to the material parameters result set, values
                // are computed from the position and the stage. Otherwise they are computed for
                // the position on the clicked shape.
                if (stage.SelectedVariable != null && stage.SelectedVariable.GetResultSet() != null && stage.SelectedVariable.GetResultSet().Name == Synevan.Localize.Resources.Anl.Out_MaterialParameters)
                {
                    pr.CalculateMaterialParameters(position, canvas.Stage, resultType);
                }
                else
                {
                        pr.CalculateResults(position, shape);
                }
           

                if (pr.Count > 0)
                {
                    foreach (var result in pr)
                    {
                        // Entries with a null value are dropped from every result group before the
                        // grid shows them.
                        result.Value.RemoveAll(x => x.Value == null);
                    }
                    pgrid.SelectedObject = pr;

                    // Category states are created lazily and kept per result type, so the grid's
                    // category layout is remembered separately for each type.
                    if (!pgrid.PointResultsStates.ContainsKey(resultType))
                        pgrid.PointResultsStates[resultType] = new CategoryStates();

                    pgrid.ThePropertyGrid.CategoryState = pgrid.PointResultsStates[resultType];
                    pgrid.ThePropertyGrid.ReloadItems();
                    return;
                }
            }
            // Reached when the type is missing or no point results were produced, so the grid
            // shows nothing rather than stale data.
            pgrid.SelectedObject = null;
        }

        /// <summary>
        /// Returns false to refuse an editing tool while nothing is selected. The one exception is
        /// Paste when clipboard shapes exist. On refusal the ribbon toggles are resynced, so the
        /// clicked button shows the still active tool again.
        /// </summary>
        private bool PreviewToolChange(ETool value)
        {
            if (EditingTools.Contains(value) && SelectedObjects.Count == 0)
            {
                if (value != ETool.Paste || ClipboardShapes == null)
                {
                    UpdateToolRibbonButtons();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Shows the new tool's localized description and cursor and hides cues on every open
        /// canvas. It resyncs the ribbon and resets the coordinate entry to absolute input. On the
        /// current canvas it then cancels any drag, shows the water line only for the WaterTable
        /// tool and prepares the tool's starting state.
        /// </summary>
        private void ProcessToolChange()
        {
            ETool tool = CurrentTool;

            {
                // Enum fields without a LocalizedDescriptionAttribute show an empty description.
                LocalizedDescriptionAttribute attribute = typeof(ETool).GetField(tool.ToString()).FirstAttribute<LocalizedDescriptionAttribute>();
                CursorEntry.ToolDescription = attribute == null ? string.Empty : attribute.Description;
            }
            {
                AssociatedCursorAttribute attribute = tool.GetType().GetField(tool.ToString()).FirstAttribute<AssociatedCursorAttribute>();
                if (attribute != null)
                {
                    // CursorSelect maps to a null cursor, so the pane falls back to its inherited
                    // cursor. Tools without an AssociatedCursorAttribute leave the cursor
                    // unchanged.
                    TheDocumentPane.Cursor = attribute.CursorName != "CursorSelect" ? Cursors[attribute.CursorName] : null;
                }
            }
            foreach (var document in TheDockingManager.Documents.ToList())
            {
                WelviRelCanvas canvas = GetCanvas(document.Content);
                if (canvas != null)
                    canvas.HideAllCues();
            }
            UpdateToolRibbonButtons();

            CursorEntry.EnforceAbsolute = true;
            CursorEntry.Reference = null;
            CursorEntry.FocusX();

            WelviRelCanvas canvasCurrent = CurrentCanvas;
            if (canvasCurrent == null) return;

            // Any shape drag on the current canvas is cancelled first, then drawing is finished
            // with rollback, so an unfinished operation from the old tool is discarded.
            FinishShapeDrag(canvasCurrent, true);
            FinishDragging(canvasCurrent, true);
            canvasCurrent.WaterLine.Visibility = tool == ETool.WaterTable ? Visibility.Visible : Visibility.Hidden;
            // Model positions are multiplied by 1024 to get canvas points, and the mouse position
            // is divided by 1024 further down. A node at (0.5, 2), for example, maps to canvas
            // point (512, 2048) before conversion to screen coordinates.
            if (tool == ETool.Move && SelectedObjects.Count == 1 && SelectedObjects.First() is Node)
            {
                // initiate transformation drag, especially useful when just having pasted
                Node node = (Node)SelectedObjects.First();
                BeginSelectionTransform(canvasCurrent, node.Position);
                var screen = new Rect(TheDocumentPane.PointToScreen(new Point(0, 0)), new Size(TheDocumentPane.ActualWidth, TheDocumentPane.ActualHeight));
                var position = canvasCurrent.PointToScreen(new Point(node.Position.X * 1024, node.Position.Y * 1024));
                // The pointer is warped only when the node's screen point lies inside the document
                // pane, so the mouse is never sent outside the visible pane.
                if (screen.Contains(position))
                {
                    NativeMethods.SetCursorPos((int)position.X, (int)position.Y);
                    ProcessMouseMove(canvasCurrent, node.Position);
                }
            }
            else if (tool == ETool.Move || tool == ETool.Rotate || tool == ETool.Scale || tool == ETool.Copy)
            {
                Point current = canvasCurrent.PointToScreen(new Point(LastClick.X * 1024, LastClick.Y * 1024));
                NativeMethods.SetCursorPos((int)current.X, (int)current.Y);
                ProcessMouseMove(canvasCurrent, LastClick);
            }
            else if (tool == ETool.Paste)
            {
                // paste tool
                CursorEntry.EnforceAbsolute = false;
                // Typed coordinates become relative to the clipboard base point while pasting.
                CursorEntry.Reference = ClipboardShapesBasepoint;
                // during clipboard-pasting, we need to show the shape that is to be pasted on the current cursor position
                canvasCurrent.SetClipboardShapes(ClipboardShapes);
                Point current = canvasCurrent.PointToScreen(new Point(LastClick.X * 1024, LastClick.Y * 1024));
                NativeMethods.SetCursorPos((int)current.X, (int)current.Y);
                ProcessMouseMove(canvasCurrent, LastClick);
            }
            else
            {
                // Any other tool drops the selection.
                CancelSelection(null);
            }
            // When the mouse is over the pane, the coordinate entry box is placed 5 right of the
            // pointer and above it by its own height plus 20. A mouse move is replayed so the new
            // tool's preview appears without moving the mouse.
            if (TheDocumentPane.IsMouseOver)
            {
                Point position = Mouse.GetPosition(canvasCurrent);
                Point pos = new Point(position.X / 1024, position.Y / 1024);
                CursorEntry.Margin = new Thickness(pos.X + 5, pos.Y - 20 - CursorEntry.ActualHeight, 0, 0);
                ProcessMouseMove(canvasCurrent, pos);
            }
        }

        /// <summary>
        /// Syncs the checked state of ribbon toggle buttons with CurrentTool in two passes: one for
        /// buttons whose parameter is an ETool, one for buttons whose FeatureReference names an
        /// associated tool. Only toggle buttons placed directly in a group on a tab are visited.
        /// </summary>
        private void UpdateToolRibbonButtons()
        {
            var parents = MainRibbon.Items.OfType<RibbonTab>().ToList();
            parents.ForEach(delegate (RibbonTab item)
            {
                var children = item.Items.OfType<RibbonGroup>().ToList();
                children.ForEach(delegate (RibbonGroup g)
                {
                    var grandchildren = g.Items.OfType<RibbonToggleButton>().Where(delegate (RibbonToggleButton button)
                    {
                        return button.CommandParameter is ETool;
                    }).ToList();
                    grandchildren.ForEach(delegate (RibbonToggleButton button)
                    {
                        button.IsChecked = CurrentTool.Equals(button.CommandParameter);
                    });
                });
            });


            parents = MainRibbon.Items.OfType<RibbonTab>().ToList();
            parents.ForEach(delegate (RibbonTab item)
            {
                var children = item.Items.OfType<RibbonGroup>().ToList();
                children.ForEach(delegate (RibbonGroup g)
                {
                    var grandchildren = g.Items.OfType<RibbonToggleButton>().Where(delegate (RibbonToggleButton button)
                    {
                        return button.CommandParameter is Synevan.Data.FeatureReference;
                    }).ToList();
                    grandchildren.ForEach(delegate (RibbonToggleButton button)
                    {
                        button.IsChecked = CurrentTool.Equals((button.CommandParameter as Synevan.Data.FeatureReference).AssociatedTool);
                    });
                });
            });
        }

        /// <summary>
        /// Ends a drawing step. With rollback and building points present, the open undo session is
        /// rolled back and only GraphUpdate entries get their visuals reverted. Whether or not it
        /// rolls back, it always clears the building points, the ortho cues and BeginDragPoint, and
        /// resets the coordinate entry.
        /// </summary>
        private void FinishDragging(WelviRelCanvas canvas, bool rollback = false)
        {
            // clean up the drawing process, remove any temporary dynamic visuals in progress*****************

            if (BuildingPoints.Count > 0)
            {
                if (rollback && BuildingPoints.Count > 0)
                {
                    IEnumerable<Object> RevertedShapes = canvas.Stage.UndoEngine.Rollback();
                    if (RevertedShapes != null)
                    {
                        foreach (Object revert in RevertedShapes)
                        {
                            if (revert is GraphUpdate)
                                canvas.RevertShapeVisuals(revert as GraphUpdate);
                        }

                    }
                }
             
            }
            BuildingPoints.Clear();

            if (RubberAdorner != null)
            {
                // The adorner reference is cleared only when an adorner layer is found for the
                // canvas.
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(canvas);
                if (layer != null)
                {
                    layer.Remove(RubberAdorner);
                    RubberAdorner = null;
                }
            }
            canvas.ShowOrthoLine = false;
            canvas.ShowOrthoLine1 = false;
            canvas.OrthoIsContinuous = false;

            // finish selection dragging*********************************

            BeginDragPoint = null;
            CursorEntry.EnforceAbsolute = true;
            CursorEntry.FocusX();
        }

        /// <summary>
        /// Acts only while a drag is in progress, that is when BeginDragPoint is set. With cancel,
        /// shapes that had a fixed node keep their visual and are made visible again. Other
        /// participants with a visual are regenerated, then the selection and cues are cleared.
        /// DragParticipants is reset in every case.
        /// </summary>
        private void FinishShapeDrag(WelviRelCanvas canvas, bool cancel)
        {
            if (canvas == null)
                return;
            if (BeginDragPoint != null)
            {
                // Called without rollback, so this step only tears down the drag's UI state and
                // building points.
                FinishDragging(canvas, false);
                ExtendingSelection = false;
                CursorEntry.Visibility = Visibility.Hidden;
                if (cancel)
                {
                    // show original visuals of selected shapes, as necessary
                    if (DragParticipants != null)
                    {
                        HashSet<SynevanShape> regenerate_shapes = new HashSet<SynevanShape>();
                        foreach (var pair in DragParticipants)
                        {
                            if (pair.Key.HasVisual())
                            {
                                Shape shape = pair.Key.GetVisual();
                                if (pair.Value != null)
                                {
                                    shape.Visibility = Visibility.Visible;
                                }
                                else
                                {
                                    regenerate_shapes.Add(pair.Key);
                                }
                            }
                        }
                        canvas.GenerateAllVisualsForShapes(regenerate_shapes, false);
                    }
                    CancelSelection(canvas);
                    canvas.HideAllCues();
                }
            }
            DragParticipants = null;
        }

        /// <summary>
        /// Maps every shape that moves with the selection to a node that stays fixed, or to null
        /// when the shape moves as a whole. Parents found by AddMoveShapes are added to
        /// SelectedObjects, so the selection grows. Every selected shape becomes a key, and
        /// non-SynevanCAD faces are left out.
        /// </summary>
        private Dictionary<SynevanShape, Node> DetermineDragParticipants()
        {
            HashSet<SynevanShape> participant_keys = new HashSet<SynevanShape>();
            HashSet<SynevanShape> participant_values = new HashSet<SynevanShape>();
            foreach (SynevanShape shape in SelectedObjects)
            {
                shape.AddMoveShapes(participant_values, participant_keys, SelectedObjects, 0);
            }
            foreach (SynevanShape parent in participant_values)
            {
                if (parent != null)
                    SelectedObjects.Add(parent);
            }
            foreach (SynevanShape shape in SelectedObjects)
            {
                if (shape != null)
                {
                    participant_keys.Add(shape);
                }
            }

            Dictionary<SynevanShape, Node> result = new Dictionary<SynevanShape, Node>();
            foreach (SynevanShape shape in participant_keys)
            {
                if (shape is Face)
                {
                    Face face = shape as Face;
                    if (face.Type == FaceType.SynevanCAD)
                    {
                        Node parent_node = null;
                        // A SynevanCAD face whose first edge is a circle gets no fixed node.
                        // Otherwise its node is the first edge endpoint that is not selected, or
                        // null when all endpoints are selected.
                        if (!face.Edges.First.Value.Edge.IsCircle)
                        {
                            foreach (EdgeKey ek in face.Edges)
                            {
                                if (!SelectedObjects.Contains(ek.Edge.NodBgn))
                                {
                                    parent_node = ek.Edge.NodBgn;
                                    break;
                                }
                                else if (!SelectedObjects.Contains(ek.Edge.NodEnd))
                                {
                                    parent_node = ek.Edge.NodEnd;
                                    break;
                                }
                            }
                        }
                        result[face] = parent_node;
                    }
                }
                else if (shape is Edge)
                {
                    Edge edge = shape as Edge;
                    bool selected_bgn = SelectedObjects.Contains(edge.NodBgn), selected_end = SelectedObjects.Contains(edge.NodEnd);
                    Node parent_node = null;
                    // An edge with exactly one selected endpoint is anchored to the other one; for
                    // edge A-B with only A selected, the value is B. A connector edge with its
                    // begin node selected is anchored to its end node even when both ends are
                    // selected. A plain edge with both ends selected maps to null.
                    if (selected_bgn != selected_end || (edge.IsConnector && selected_bgn))
                    {
                        parent_node = selected_bgn ? edge.NodEnd : edge.NodBgn;
                    }
                    result[edge] = parent_node;
                }
                else if (shape is Node)
                {
                    Node node = shape as Node;
                    result[node] = null;
                }
            }
            // The result is returned as a fresh dictionary copy.
            return result.ToDictionary(pair => pair.Key, pair => pair.Value);
        }

        /// <summary>
        /// Collects the shapes to copy, which are the selection plus whatever AddMoveShapes adds.
        /// Unlike DetermineDragParticipants it leaves SelectedObjects unchanged. Shapes found by
        /// AddMoveShapes come first in the list, followed by selected shapes not already included.
        /// </summary>
        private List<SynevanShape> DetermineCopyParticipants()
        {
            HashSet<SynevanShape> shapes = new HashSet<SynevanShape>();
            foreach (SynevanShape shape in SelectedObjects)
            {
                shape.AddMoveShapes(shapes, null, SelectedObjects, -1);
            }

            return shapes.Union(SelectedObjects).ToList();
        }

        /// <summary>
        /// Starts a move, rotate, scale or copy drag from beginPoint. It opens an undo session and
        /// prepares participant visuals. It creates the rubber band adorner that draws the
        /// transform, and makes typed coordinates relative to the begin point. On success it
        /// returns true, leaving BeginDragPoint and DragParticipants set for FinishShapeDrag.
        /// </summary>
        private bool BeginSelectionTransform(WelviRelCanvas canvas, Point beginPoint)
        {
            BeginDragPoint = beginPoint;
            DragParticipants = DetermineDragParticipants();
            if (DragParticipants == null)
            {
                BeginDragPoint = null;
                ExtendingSelection = false;
                return false;
            }
            canvas.Stage.UndoEngine.StartSession();
            List<SynevanShape> regenerate_shapes = new List<SynevanShape>();
            // Shapes anchored to a fixed node, and connector nodes, only have their visuals
            // hidden. All other participants lose their visuals entirely.
            foreach (var pair in DragParticipants)
            {
                Shape visual = pair.Key.GetVisual();
                if (visual != null)
                {
                    if (pair.Value != null)
                    {
                        visual.Visibility = Visibility.Hidden;
                    }
                    else if ((pair.Key is Node) && pair.Key.IsConnector())
                    {
                        visual.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        regenerate_shapes.Add(pair.Key);
                    }
                }
            }
            WelviRelCanvas.RemoveAllVisualsFromShapes(regenerate_shapes, true);
            RubberAdorner = new RubberbandAdorner(canvas, beginPoint, DragParticipants, CurrentTool) { Visibility = Visibility.Visible };
            CursorEntry.Reference = BeginDragPoint;
            UpdatePositionInStatus(beginPoint);

            return true;
        }

    }
}
