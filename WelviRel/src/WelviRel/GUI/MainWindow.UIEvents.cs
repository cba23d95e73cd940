/*
 * Translates raw WPF input on the main window into editing actions on the active drawing canvas.
 * The mouse handlers convert pointer positions into canvas-relative points by dividing by 1024,
 * drop clicks outside the canvas's container, and pass them to ProcessMouseDown, ProcessMouseMove
 * and ProcessMouseUp. Those dispatchers branch on CurrentTool and the button to per-tool handlers.
 * The drawing handlers share the BuildingPoints list, RubberAdorner and CursorEntry between
 * clicks: the first click records a start node, and the next click builds edges from it. The
 * keyboard handler maps shortcuts and Return or Escape onto the same paths, so typed coordinates
 * act like clicks.
 */
using AvalonDock;
using Synevan;
using Synevan.App;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Localize;
using Synevan.Numeric;
using Synevan.Shapes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Xml.Serialization;
using System.Diagnostics.Contracts;
using System.ComponentModel.Design;
using System.Data;

namespace WelviRel.GUI
{
    public sealed partial class MainWindow : RibbonWindow
    {
        private void TheDocumentPane_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Ratio of the system resize-frame border width to the thin border width. For example,
            // widths of 4 and 1 give 4, which is the unit of the toolbar offsets below.
            var borderSize = SystemParameters.ResizeFrameVerticalBorderWidth / SystemParameters.ThinVerticalBorderWidth;
            // The document pane's top-right corner in window coordinates, so the toolbar can be
            // aligned to it.
            var toolbarOrigin = this.TheDocumentPane.TranslatePoint(new Point(TheDocumentPane.ActualWidth, 0), this);
            // Puts the toolbar's right edge two border units inside the pane's right edge, and its
            // top just below the pane's top. With borderSize 4 and a 100-wide toolbar, its left
            // margin is the corner X minus 108 and its top margin is the corner Y plus 2.
            FloatingToolbar.Margin = new Thickness(toolbarOrigin.X - FloatingToolbar.ActualWidth - (borderSize * 2), toolbarOrigin.Y + borderSize - 2, 0, 0);
            var loc = TheDocumentPane.TranslatePoint(new Point(0, 0), this);
            // The X component is the gap between the pane's right edge and the right edge of the
            // window content. It is used as a right margin so the results panel ends where the
            // pane ends.
            var diff = new Point(((FrameworkElement)Content).ActualWidth, 0) - this.TheDocumentPane.TranslatePoint(new Point(TheDocumentPane.ActualWidth, 0), this);
            // The results panel spans the pane horizontally from the pane's top-left corner and
            // stays 55 units above the bottom of the content.
            CriticalResults.Margin = new Thickness(loc.X, loc.Y, diff.X, 55);
        }
        #region Drag-Drop Authority
        /// <summary>
        /// Performs Drop of Materials.
        /// </summary>
        private void Canvas_Drop(object sender, DragEventArgs e)
        {
            // The canvas that raised the event receives the material, so drops on different
            // canvases stay separate.
            var canvas = GetCanvas(sender);

            // Only payloads carrying a Material are handled; any other drag data leaves the event
            // unhandled.
            if (e.Data.GetDataPresent(typeof(Material)))
            {
                // Convert position from absolute to relative.
                var position = e.GetPosition(canvas);
                // Same scaling as the mouse handlers, so hit testing uses the coordinates that
                // ProcessMouseDown receives.
                var p = new Point(position.X / 1024, position.Y / 1024);

                // Get the shape under the pointer.
                SynevanShape shape;
                // Snapping to any shape, faces included, returns the shape under the drop point, if any.
                FindSnapPoint(p, out shape, canvas, true, true, false);

                // If hit shape is not null, smart assign the material by distance to stratum.
                if (shape != null)
                {
                    var stage = canvas.Stage;

                    // An undo session is opened before the material is applied, so the assignment
                    // goes through the stage's undo engine.
                    stage.UndoEngine.StartSession();

                    // ApplyMaterialToShapes returns a count. The selection is replaced by the hit
                    // shape only when at least one shape actually changed.
                    if (canvas.ApplyMaterialToShapes(e.Data.GetData(typeof(Material)) as Material, new SynevanShape[] { shape }) > 0)
                    {
                        CancelSelection(canvas);
                        SelectOneShape(shape, false, canvas);
                    }

                    // The drop is marked handled whenever a shape was hit, even if no material
                    // changed. A drop on empty space stays unhandled.
                    e.Handled = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Toggles how typed cursor coordinates are read. Relative always switches to absolute.
        /// Absolute switches to relative only when a reference point exists and absolute entry
        /// isn't enforced. Any other input type is left as it is.
        /// </summary>
        private void ButtonCursorMode_Click(object sender, RoutedEventArgs e)
        {
            if (CursorEntry.InputType == EInputType.Relative)
            {
                CursorEntry.InputType = EInputType.Absolute;
            }
            else if (CursorEntry.InputType == EInputType.Absolute)
            {
                if (CursorEntry.Reference.HasValue && !CursorEntry.EnforceAbsolute)
                {
                    CursorEntry.InputType = EInputType.Relative;
                }
            }

            // Focus returns to the X box after every toggle, so typing can resume at once.
            CursorEntry.FocusX();
        }

        /// <summary>
        /// Runs for both preview up and preview down. It first raises the shared LostFocusArgs on
        /// the element with keyboard focus, without moving focus.
        /// </summary>
        private static void MainWindow_PreviewMouseUpDown(object sender, MouseButtonEventArgs e)
        {
            if (Keyboard.FocusedElement != null)
            {
                Keyboard.FocusedElement.RaiseEvent(LostFocusArgs);
            }

            // While the left button is held, right or middle presses are marked handled. Handling
            // them at preview stage keeps them from reaching the canvas handlers in the middle of
            // a left drag.
            if (Mouse.LeftButton == MouseButtonState.Pressed &&
                    (e.ChangedButton == MouseButton.Right ||
                     e.ChangedButton == MouseButton.Middle))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The order of the checks matters. Tab and any key pressed with exactly Shift return
        /// before the Delete and Control shortcuts are tried. Control keys that match no shortcut
        /// fall through to the Return and Escape handling.
        /// </summary>
        private void CursorKeyPressed(object sender, KeyEventArgs e)
        {
            if (SynevanProject.Current == null)
                return;

            // Keys typed into the tools pane belong to its own fields and are not treated as
            // canvas shortcuts.
            if (TheToolsPane.IsKeyboardFocusWithin)
                return;

            var canvas = CurrentCanvas;

            if (e.Key == Key.Tab)
            {
                // Tab fixes the orthogonal origin of the rubber band at the rounded typed position
                // and makes ortho continuous on the canvas.
                if (RubberAdorner != null && RubberAdorner.IsVisible)
                {
                    var p = new Point(CursorEntry.AbsolutePosition.X.Round(), CursorEntry.AbsolutePosition.Y.Round());
                    RubberAdorner.OrthoOrigin = p;
                    canvas.OrthoIsContinuous = true;
                }

                return;
            }

            else if (Keyboard.Modifiers == ModifierKeys.Shift)
            {
                // A key with only Shift held moves the rubber band's start origin to the rounded
                // typed position instead.
                if (RubberAdorner != null && RubberAdorner.IsVisible)
                {
                    var p = new Point(CursorEntry.AbsolutePosition.X.Round(), CursorEntry.AbsolutePosition.Y.Round());
                    RubberAdorner.StartOrigin = p;
                }

                return;
            }
            else if (e.Key == Key.Delete)
            {
                GeometryTab.Delete_Click(this, null);

                return;
            }
            else if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                // Select all and the zoom shortcuts need a canvas and are skipped without one. The
                // other shortcuts are forwarded to the ribbon handlers with a null argument.
                switch (e.Key)
                {
                    case Key.A:
                        if (canvas != null) SelectAll(canvas);
                        return;
                    case Key.C:
                        Tool_Click(ETool.Copy, null);
                        return;
                    case Key.M:
                        GeometryTab.Tool_Click(ETool.Move, null);
                        return;
                    case Key.Q:
                        GeometryTab.ZoomAll_Click(this, null);
                        return;
                    case Key.S:
                        TheApplicationMenu.Save_Click(this, null);
                        return;
                    case Key.V:
                        Tool_Click(ETool.Paste, null);
                        return;
                    case Key.Y:
                        GeometryTab.Redo_Click(this, null);
                        return;
                    case Key.Z:
                        GeometryTab.Undo_Click(this, null);
                        return;
                    case Key.OemMinus:
                        // Control+minus halves the zoom and Control+plus doubles it.
                        if (canvas != null)
                            canvas.ZoomInOut(.5);
                        return;
                    case Key.OemPlus:
                        if (canvas != null)
                            canvas.ZoomInOut(2);
                        return;
                    default:
                        break;
                }
            }

            // Return and Escape both act on the canvas, so nothing below runs without one.
            if (canvas == null) return;

            if (e.Key == Key.Return && CursorEntry.IsVisible)
            {
                // These three tools take a single scalar, such as a radius, factor or angle,
                // rather than a full point.
                if ((CurrentTool == ETool.Circle) || (CurrentTool == ETool.Scale) || (CurrentTool == ETool.Rotate))
                {
                    // In absolute mode the first Return moves entry from X to Y. The scalar is
                    // applied on a later Return.
                    if (CursorEntry.TextX.IsKeyboardFocused &&
                        (CursorEntry.InputType == EInputType.Absolute || CursorEntry.EnforceAbsolute))
                    {
                        CursorEntry.FocusY();
                    }
                    else if (!double.IsNaN(CursorEntry.Scalar))
                    {
                        var startScreenPoint = CursorEntry.AbsolutePosition;

                        CursorEntry.FocusX();

                        // For Scale with a recorded drag start, the vector from that start to the
                        // typed point drives the transform directly. The tool then falls back to
                        // Select.
                        if (CurrentTool == ETool.Scale && BeginDragPoint != null)
                        {
                            var moveVec = startScreenPoint - BeginDragPoint.Value;

                            PerformSelectionTransform(canvas, moveVec, CurrentTool);

                            this.CurrentTool = ETool.Select;
                        }
                        else
                        {
                            // For a circle, the click point is the reference shifted right by the
                            // scalar. Reference (2, 3) with scalar 1.5 clicks at (3.5, 3), which
                            // makes the scalar act as the radius.
                            if (CurrentTool == ETool.Circle && CursorEntry.Reference != null)
                            {
                                startScreenPoint = CursorEntry.Reference.Value + new Vector(CursorEntry.Scalar, 0);

                                ProcessMouseDown(canvas, startScreenPoint, MouseButton.Left, false);
                            }
                            else
                            {
                                ProcessMouseDown(canvas, startScreenPoint, MouseButton.Left, false);
                            }
                        }


                        // The system cursor is moved to the point just clicked by multiplying back
                        // by 1024 and converting to screen pixels. Rotate leaves the cursor where
                        // it is.
                        if (CurrentTool != ETool.Rotate)
                        {
                            var mousePosition = canvas.PointToScreen(new Point(startScreenPoint.X * 1024, startScreenPoint.Y * 1024));
                            NativeMethods.SetCursorPos((int)mousePosition.X, (int)mousePosition.Y);
                        }
                    }
                }
                else if (ToolsWithGeneralEntryBehavior.Contains(CurrentTool))
                {
                    // Marked handled before any branch, so Return never reaches other handlers for
                    // these tools.
                    e.Handled = true;

                    // Return in X moves to Y. Return in Y submits the point.
                    if (CursorEntry.TextX.IsKeyboardFocused)
                    {
                        CursorEntry.FocusY();
                    }
                    else
                    {
                        // Both coordinates must be numbers; a half-typed point is ignored. The
                        // values are rounded before they are used as a click.
                        if (!double.IsNaN(CursorEntry.AbsolutePosition.X) && !double.IsNaN(CursorEntry.AbsolutePosition.Y))
                        {
                            var point = new Point(CursorEntry.AbsolutePosition.X.Round(), CursorEntry.AbsolutePosition.Y.Round());

                            CursorEntry.FocusX();

                            ProcessMouseDown(canvas, point, MouseButton.Left, false);

                            var mousePosition = canvas.PointToScreen(new Point(point.X * 1024, point.Y * 1024));
                            NativeMethods.SetCursorPos((int)mousePosition.X, (int)mousePosition.Y);

                            // Focus is set to X again after the simulated click, which may have
                            // changed the entry box. This leaves the box ready for the next point.
                            CursorEntry.FocusX();
                        }
                    }
                }

                // The window takes keyboard focus back after Return, whichever branch ran.
                this.Focus();
            }
            else if (e.Key == Key.Escape)
            {
                // Escape cancels the tool in progress and stops all running animations.
                EscapeCurrentTool(canvas);
                StopAllAnimations();
            }
        }

        private void CursorMouseMove(object sender, MouseEventArgs e)
        {
            if (SynevanProject.Current == null)
                return;
            // Cursor input box.
            var position = e.GetPosition(this);

            if (CursorEntry.IsVisible)
            {
                // The entry box follows the pointer. It sits 5 units to the right, with its bottom
                // edge 20 units above the pointer.
                CursorEntry.Margin = new Thickness(position.X + 5, position.Y - 20 - CursorEntry.ActualHeight, 0, 0);
            }

            var canvas = GetCanvas(sender);
            // The position is taken relative to the canvas that raised the event, not the window,
            // and scaled by 1024 before dispatch.
            var position2 = e.GetPosition(canvas);

            // Process move.
            ProcessMouseMove(canvas, new Point(position2.X / 1024, position2.Y / 1024));
        }

        private void CursorMouseLeave(object sender, MouseEventArgs e)
        {
            if (SynevanProject.Current == null)
                return;

            // Leaving the canvas hides its snap and drawing cues and collapses the entry box, so
            // no stale cue stays visible.
            GetCanvas(sender).HideAllCues();
            CursorEntry.Visibility = Visibility.Collapsed;
        }

        private void CursorMouseDown(object sender, MouseButtonEventArgs e)
        {
            // When using zoom, MouseButton.Right is also used.
            if (e.ChangedButton == MouseButton.Right && CurrentTool != ETool.Zoom)
                return;

            if (SynevanProject.Current == null)
                return;

            var canvas = GetCanvas(sender);

            // Perform click.
            var position = e.GetPosition(canvas);
            // Converts to relative coordinates by dividing by 1024. A canvas position of (512,
            // 2048) becomes (0.5, 2).
            var p = new Point(position.X / 1024, position.Y / 1024);

            // LastClick is updated before the container checks, so it also records clicks that are
            // ignored below.
            LastClick = p;

            var container = (ContentControl)canvas.Parent;

            // A container that isn't connected to a presentation source can't convert screen
            // points, so the click is dropped.
            if (PresentationSource.FromVisual(container) == null)
                return;

            // The canvas point is mapped through screen coordinates into the container, so it can
            // be tested against the container's visible area.
            var containerPoint = container.PointFromScreen(canvas.PointToScreen(position));

            // Clicks outside the container's bounds are ignored. The right and bottom edges are
            // exclusive.
            if (containerPoint.X < 0 || containerPoint.Y < 0 ||
                containerPoint.X >= container.ActualWidth || containerPoint.Y >= container.ActualHeight)
                return;


            // The event is marked handled only when a tool actually consumed the click.
            e.Handled = ProcessMouseDown(canvas, p, e.ChangedButton, true);
        }

        private void CursorMouseUp(object sender, MouseButtonEventArgs e)
        {
            var canvas = GetCanvas(sender);

            var position = e.GetPosition(canvas);
            // The position is computed before the early exits but is only used if every check
            // passes. The checks mirror CursorMouseDown.
            var p = new Point(position.X / 1024, position.Y / 1024);

            // When using zoom, MouseButton.Right is also used.
            if (e.ChangedButton == MouseButton.Right && CurrentTool != ETool.Zoom)
                return;

            if (SynevanProject.Current == null)
                return;

            var container = (ContentControl)canvas.Parent;

            if (PresentationSource.FromVisual(container) == null)
                return;

            var containerPoint = container.PointFromScreen(canvas.PointToScreen(position));

            if (containerPoint.X < 0 || containerPoint.Y < 0 ||
                containerPoint.X >= container.ActualWidth || containerPoint.Y >= container.ActualHeight)
                return;

            e.Handled = ProcessMouseUp(canvas, p, e.ChangedButton);
        }

        private void CursorMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Set before the button check, so a wheel turned during a drag is swallowed rather
            // than passed on.
            e.Handled = true;

            // No zooming while the left or right button is held.
            if (Mouse.LeftButton == MouseButtonState.Pressed ||
                Mouse.RightButton == MouseButtonState.Pressed)
                return;

            var canvas = GetCanvas(sender);

            var offset = e.GetPosition(canvas);
            var relative = new Point(offset.X / 1024, offset.Y / 1024);

            Point newOffset = new Point(0, 0);

            if (e.Delta < 0)
            {
                canvas.SnapToGridCue.Visibility = Visibility.Collapsed;
                // Each notch divides or multiplies the zoom by 1.15; for example, zoom 2 becomes
                // about 1.739 on a downward notch. The center is then recomputed from the
                // pointer's relative position and the canvas is recentered on it.
                canvas.ZoomFactor /= 1.15;
                newOffset = canvas.GetCurrentCenter(relative);
                canvas.CenterPoint(newOffset);
            }
            else if (e.Delta > 0)
            {
                canvas.SnapToGridCue.Visibility = Visibility.Collapsed;
                canvas.ZoomFactor *= 1.15;
                newOffset = canvas.GetCurrentCenter(relative);
                canvas.CenterPoint(newOffset);
            }

            // After the view changes, the rubber band's end point is refreshed.
            if (RubberAdorner != null)
                RubberAdorner.UpdateLastEndPoint();

            e.Handled = true;
        }
        #region User input handlers

        /// <summary>
        /// Directs the user input to corresponding methods.
        /// </summary>
        private bool ProcessMouseDown(WelviRelCanvas canvas, Point position, MouseButton changedButton, bool canSnap = true)
        {
            // The middle button pans under every tool. Left and right are routed by CurrentTool.
            // Returns true when the input was consumed, and callers use this to set Handled.
            if (changedButton == MouseButton.Middle) ProcessPan_MouseDown(position);
            else if (changedButton == MouseButton.Left)
            {
                switch (CurrentTool)
                {
                    case ETool.Select:
                        // Select always reports the click as consumed, but acts only while the
                        // drawing view is shown.
                        if (ShowDrawing)
                            ProcessSelectDrawing_MouseDown(canvas, position);
                        break;
                    case ETool.Point:
                        ProcessPoint_MouseDown(canvas, position, canSnap);
                        break;
                    case ETool.Line:
                        ProcessLine_MouseDown(canvas, position, canSnap, changedButton);
                        break;
                    case ETool.Arc:
                        ProcessArc_MouseDown(canvas, position, canSnap);
                        break;
                    case ETool.Circle:
                        ProcessCircle_MouseDown(canvas, position, canSnap);
                        break;
                    case ETool.Rectangle:
                        ProcessRectangle_MouseDown(canvas, position, canSnap);
                        break;
                    case ETool.Zoom:
                        ProcessZoom_MouseDown(canvas, position);
                        break;
                    case ETool.Connector:
                    case ETool.ShearJoint:
                    case ETool.GeoGrid:
                    case ETool.Plate:
                    case ETool.Pile:
                    case ETool.Nail:
                    case ETool.FixedEndAnchor:
                    case ETool.MeshFan:
                    case ETool.ResultPoint:
                    case ETool.ResultSection:
                        // All of these feature tools share one click handler, which is told
                        // whether snapping is allowed.
                        ProcessFeatureTool_MouseDown(canvas, position, canSnap); break;
                    case ETool.WaterTable:
                        ProcessWaterTable_MouseDown(canvas, position); break;
                    case ETool.Pan:
                        ProcessPan_MouseDown(position); break;
                    case ETool.Copy:
                        ProcessCopy_MouseDown(canvas, position); break;
                    case ETool.Paste:
                        ProcessPaste_MouseDown(canvas, position); break;
                    case ETool.Move:
                    case ETool.Scale:
                    case ETool.Rotate:
                        ProcessEdit_MouseDown(canvas, position); break;
                    case ETool.InvertEdgeDirection:
                        // the edge clicked on is selected and inverted as a selection transform
                        FindSnapPoint(position, out SynevanShape edge, canvas, false, true, false);
                        if (edge is Edge)
                        {
                            SelectOneShape(edge, false, canvas);
                            if (BeginSelectionTransform(canvas, position))
                                PerformSelectionTransform(canvas, new Vector(), ETool.InvertEdgeDirection);
                        }
                        break;
                    default:
                        return false;
                }
            }
            else if (changedButton == MouseButton.Right)
            {
                // Right clicks matter only to Line, which uses them to end a chain, and to Zoom.
                // Line's right click always allows snapping.
                switch (CurrentTool)
                {
                    case ETool.Line:
                        ProcessLine_MouseDown(canvas, position, true, changedButton);
                        break;
                    case ETool.Zoom:
                        ProcessZoom_MouseDown(canvas, position);
                        break;
                    default:
                        return false;
                }
            }
            else return false;

            return true;
        }


        /// <summary>
        /// Directs the user input to corresponding methods.
        /// </summary>
        private void ProcessMouseMove(WelviRelCanvas canvas, Point position)
        {
            // A held middle button pans regardless of the current tool.
            if (Mouse.MiddleButton == MouseButtonState.Pressed)
            {
                ProcessPan_MouseMove(canvas, position);
                return;
            }

            switch (CurrentTool)
            {
                case ETool.Point:
                case ETool.Line:
                case ETool.Arc:
                case ETool.Circle:
                case ETool.Rectangle:
                case ETool.Connector:
                case ETool.WaterTable:
                case ETool.ShearJoint:
                case ETool.GeoGrid:
                case ETool.Plate:
                case ETool.Pile:
                case ETool.Nail:
                case ETool.FixedEndAnchor:
                case ETool.MeshFan:
                case ETool.ResultPoint:
                case ETool.ResultSection:
                    ProcessDrawing_MouseMove(canvas, position);
                    break;
                case ETool.Select:
                    ProcessSelect_MouseMove(canvas, position);
                    break;
                case ETool.Zoom:
                    ProcessZoom_MouseMove(canvas, position);
                    break;
                case ETool.Pan:
                    ProcessPan_MouseMove(canvas, position);
                    break;
                case ETool.Copy:
                case ETool.Paste:
                case ETool.Move:
                case ETool.Scale:
                case ETool.Rotate:
                    // For the edit tools the last argument is passed as false.
                    ProcessEdit_MouseMove(canvas, position, false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Directs the user input to corresponding methods.
        /// </summary>
        private bool ProcessMouseUp(WelviRelCanvas canvas, Point position, MouseButton changedButton)
        {
            // Middle-button and Pan releases end the pan but return false, so the up event stays
            // unhandled.
            if (changedButton == MouseButton.Middle)
                ProcessPan_MouseUp();
            else if (CurrentTool == ETool.Select && changedButton == MouseButton.Left)
            {
                // Select consumes a left release even if neither the drawing view nor the results
                // view is shown.
                if (ShowDrawing)
                {
                    ProcessSelectDrawing_MouseUp(canvas, position);
                }
                else if (ShowResults)
                {
                    ProcessSelectResults_MouseUp(canvas, position);
                }

                return true;
            }
            else if (CurrentTool == ETool.Zoom)
            {
                // Zoom consumes the release for any button, which matches its use of the right
                // button on press.
                ProcessZoom_MouseUp(canvas, position, changedButton);

                return true;
            }
            else if (CurrentTool == ETool.Pan)
                ProcessPan_MouseUp();

            return false;
        }
        #endregion

        #region Drawing input handlers

        /// <summary>
        /// Handles the click when drawing a single point.
        /// </summary>
        private void ProcessPoint_MouseDown(WelviRelCanvas canvas, Point position, bool canSnap)
        {
            Point p;

            SynevanShape shape;

            // With snapping, the point and the shape under it come from PerformSnap. A new node is
            // created even when the snap lands on an existing one.
            if (canSnap == true)
                p = PerformSnap(canvas, position, out shape);
            else
                p = position;

            var newNode = new Node(p, false);

            // The undo session opens before the node is declared, so the node goes through the
            // stage's undo engine.
            canvas.Stage.UndoEngine.StartSession();

            DeclareNewShapeCompleted(canvas, newNode, false);

            FinishDragging(canvas, false);
        }

        /// <summary>
        /// Handles the click when drawing a line or a curve.
        /// </summary>
        private void ProcessLine_MouseDown(WelviRelCanvas canvas, Point position, bool canSnap, MouseButton changedButton)
        {
            SynevanShape shape;

            // Holding Shift snaps the raw position first. If snapping is also allowed, the snapped
            // point is snapped again below.
            if (Keyboard.Modifiers == ModifierKeys.Shift)
                position = PerformSnap(canvas, position, out shape);

            Point p;

            if (canSnap == true)
                p = PerformSnap(canvas, position, out shape);
            else
            {
                p = position;
                // Without snapping, an existing node is reused only when its position equals the
                // point exactly.
                shape = canvas.Stage.Data.Nodes.FirstOrDefault(n => n.Position.Equals(position));
            }

            // A snapped or matched node is reused as the endpoint unless it is a connector.
            // Otherwise a new node is made at the point.
            var newNode = (shape is Node && !(shape as Node).IsConnector)
                ? shape as Node
                : new Node(p, false);

            // An empty BuildingPoints means this is the first click of a segment. Its point
            // becomes the reference for relative entry, and the last absolute or relative mode is
            // restored.
            if (BuildingPoints.Count == 0)
            {
                BuildingPoints.Add(newNode);
                CursorEntry.Reference = p;
                CursorEntry.InputType = CursorEntry.LastAbsoluteOrRelative;

                // The rubber band shows the line from the start point while the pointer moves.
                RubberAdorner = new RubberbandAdorner(canvas, p, ETool.Line);

                // Start session
                canvas.Stage.UndoEngine.StartSession();

                // A reused node already belongs to the drawing, so only a newly created node is
                // declared.
                if (newNode != shape)
                    DeclareNewShapeCompleted(canvas, newNode, false);
            }
            else
            {
                if (newNode != shape)
                    DeclareNewShapeCompleted(canvas, newNode, false);

                // Make the line.
                var edge = new Edge(EdgeType.Normal, BuildingPoints[0], newNode, new List<Point>(), false);
                // The edge runs from the stored start node to this click's node, so segments that
                // end on an existing node share it.
                DeclareNewShapeCompleted(canvas, edge, false);

                FinishDragging(canvas, false);

                // A left click feeds the same position back in, with snapping, so drawing can
                // continue from the end point. A right click doesn't, which ends the chain.
                if (changedButton != MouseButton.Right)
                    ProcessLine_MouseDown(canvas, position, true, changedButton);
            }
        }

        /// <summary>
        /// Handles the click when drawing a rectangle.
        /// </summary>
        private void ProcessRectangle_MouseDown(WelviRelCanvas canvas, Point position, bool canSnap)
        {
            SynevanShape shape;

            Point intial;

            if (canSnap == true)
                intial = PerformSnap(canvas, position, out shape);
            else
            {
                intial = position;
                // Same exact-position node lookup as the line tool when snapping is off.
                shape = canvas.Stage.Data.Nodes.FirstOrDefault(n => n.Position.Equals(position));
            } 

            var newNode = (shape is Node && !(shape as Node).IsConnector) 
                ? shape as Node 
                : new Node(intial, false);

            // The first click fixes one corner and opens the undo session. The opposite corner
            // comes from the second click.
            if (BuildingPoints.Count == 0)
            {
                BuildingPoints.Add(newNode);
                CursorEntry.Reference = intial;
                CursorEntry.InputType = CursorEntry.LastAbsoluteOrRelative;

                RubberAdorner = new RubberbandAdorner(canvas, intial, ETool.Rectangle);

                // Start session
                canvas.Stage.UndoEngine.StartSession();

                if (newNode != shape)
                    DeclareNewShapeCompleted(canvas, newNode, false);
            }
            else
            {
                // Make the lines.
                var empty = new List<Point>();

                var shapes = new List<SynevanShape>();
                // The corners are built from the first and second points. First (0, 0) and second
                // (4, 2) give (0, 2), then the second node itself, then (4, 0).
                shapes.Add(new Node(new Point(BuildingPoints[0].Position.X, newNode.Position.Y), false));
                shapes.Add(newNode);
                shapes.Add(new Node(new Point(newNode.Position.X, BuildingPoints[0].Position.Y), false));

                // The four edges go around first corner, (x0, y1), second corner, (x1, y0), and
                // back to the first. They are built from corner positions rather than from the
                // node objects.
                shapes.Add(new Edge(EdgeType.Normal, BuildingPoints[0].Position, ((Node)shapes[0]).Position, empty, false));
                shapes.Add(new Edge(EdgeType.Normal, ((Node)shapes[0]).Position, ((Node)shapes[1]).Position, empty, false));
                shapes.Add(new Edge(EdgeType.Normal, ((Node)shapes[1]).Position, ((Node)shapes[2]).Position, empty, false));
                shapes.Add(new Edge(EdgeType.Normal, ((Node)shapes[2]).Position, BuildingPoints[0].Position, empty, false));

                // The snapped shape is skipped, so an existing node reused as the second corner
                // isn't declared a second time.
                foreach (var s in shapes)
                    if (s != shape)
                    {
                        DeclareNewShapeCompleted(canvas, s, false);
                    }

                // FinishDragging runs after the corner nodes and the four edges are declared.
                FinishDragging(canvas, false);
            }
        }
        #endregion


    }
}
