using AvalonDock;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Localize;
using Synevan.Localize.Resources;
using Synevan.Numeric;
using Synevan.Shapes;
using WelviRel.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Ink;
using System.Windows.Shapes;

namespace WelviRel.GUI
{
    public partial class MainWindow
    {
        #region spline manual input

        /// <summary>
        /// Capture the mouse down and should the mouse be considered to produce a point?
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void ProcessFeatureTool_MouseDown(WelviRelCanvas canvas, System.Windows.Point position, bool canSnap)
        {
            // perform snap for each shape or just take the position (depending on provided parameter)
            SynevanShape leadShape;
            Point snappedPosition;
            if (canSnap)
            {
                snappedPosition = PerformSnap(canvas, position, out leadShape);
            }
            else
            {
                snappedPosition = position;
                leadShape = canvas.Stage.Data.Nodes.FirstOrDefault(n => n.Position.Equals(position));
            }

            // decide whether to use the snap shape if it exists
            // 1) the snap shape does not exist
            // 2) the snapped shape is not a node, while the orginal shape is
            // 3) both shapes are connectors or not connectors, or the snapped shape is non connectors when connectors follows

            // perform the conditions and use it
            var connector = CurrentTool == ETool.Connector || CurrentTool == ETool.FixedEndAnchor || CurrentTool == ETool.ResultPoint;
            // An existing node is reused only if its connector kind matches the tool. Otherwise a
            // new node is made at the snapped position, so connector and plain geometry are never
            // merged.
            var newNode = (leadShape is Node && ((leadShape as Node).IsConnector == connector)) ? leadShape as Node : new Node(snappedPosition, connector);
     
            // check whether the this node contains connector combo with starting point
            var isPlateCombo = leadShape is Node   ? (leadShape as Node).Edges.Any(n => n.Edge.ContainsFeature(typeof(Plate)) || n.Edge.ContainsFeature(typeof(GeoGrid))) : leadShape is Edge ? (leadShape as Edge).ContainsFeature(typeof(Plate)) || (leadShape as Edge).ContainsFeature(typeof(GeoGrid)) : false;
            var isShellCombo = leadShape is Node   ? (leadShape as Node).Edges.Any(n => n.Edge.ContainsFeature(typeof(Pile)) || n.Edge.ContainsFeature(typeof(Nail))) : leadShape is Edge ? (leadShape as Edge).ContainsFeature(typeof(Pile)) || (leadShape as Edge).ContainsFeature(typeof(Nail)) : false;
            var isConnectCombo = leadShape is Node ? (leadShape as Node).IsConnector || (leadShape as Node).Edges.Any(n => n.Edge.IsConnector) : leadShape is Edge ? (leadShape as Edge).IsConnector : false;

            // do not start anchor in the air, so procced only if the process is valid
            if (CurrentTool == ETool.FixedEndAnchor && !isConnectCombo && !isPlateCombo && !isShellCombo && !newNode.HasConnectors())
                return;

            // there can only be 20 result points and nothing more
            if (CurrentTool == ETool.ResultPoint && canvas.Stage.Data.GetNextAvailableResultNumber() > 19)
                return;

            // function feature point only starts at node
            if (CurrentTool == ETool.MeshFan && !(leadShape is Node))
                return;

            // begin the tool
            if (BuildingPoints.Count == 0)
            {
                // add the new node
                // only if the tool is NOT of point type, becuase point tools have just one node
                if (CurrentTool != ETool.FixedEndAnchor && CurrentTool != ETool.MeshFan && CurrentTool != ETool.ResultPoint)
                {
                    BuildingPoints.Add(newNode);

                    // update the drag point 
                    CursorEntry.Reference = snappedPosition;
                    BeginDragPoint = snappedPosition;

                    // open rubberband for drawing poins
                    RubberAdorner = new RubberbandAdorner(canvas, snappedPosition, connector ? ETool.Connector : ETool.Plate);
                }

                // begin the session
                canvas.Stage.UndoEngine.StartSession();

                // if starting with result point, create a new node to track the result point and nothing else
                if (CurrentTool == ETool.ResultPoint || CurrentTool == ETool.FixedEndAnchor)
                {
                    // A result point or anchor is attached to an existing node when one was hit,
                    // so no duplicate node is created at that spot.
                    if (!(leadShape is Node))
                        DeclareNewShapeCompleted(canvas, newNode);      // just make new node
                    else
                        newNode = leadShape as Node;          // new node is now equal to the old one
                }
                else if (newNode != leadShape)
                {
                    DeclareNewShapeCompleted(canvas, newNode);      // just make new node
                }

                // prepend the current feature if applicable
                if (CurrentTool == ETool.FixedEndAnchor)
                    canvas.AddFeature(leadShape is Node ? leadShape : newNode, typeof(FixedEndAnchor), null);
                else if (CurrentTool == ETool.MeshFan)
                    canvas.AddFeature(leadShape, typeof(MeshFan), null);
                else if (CurrentTool == ETool.ResultPoint)
                    canvas.AddFeature(newNode, typeof(ResultPoint), null);
            }
            else
            {
                // finish the tool
                var connectWith = new GraphUpdate();

                // prepend the current feature if applicable
                if (newNode != leadShape)
                {
                    // The end node is registered before the edge, so the edge can connect to it
                    // rather than to a fresh node.
                    connectWith.Add(DeclareNewShapeCompleted(canvas, newNode));
                }

                // determine the feature type based on the current tool
                Type featureType = null;
                // Tools not listed here leave featureType null, so the edge is added without a
                // feature.
                switch (CurrentTool)
                {
                    case ETool.Plate: featureType = typeof(Plate); break;
                    case ETool.Pile: featureType = typeof(Pile); break;
                    case ETool.Nail: featureType = typeof(Nail); break;
                    case ETool.Connector: featureType = typeof(Connector); break;
                    case ETool.GeoGrid: featureType = typeof(GeoGrid); break;
                    case ETool.ShearJoint: featureType = typeof(ShearJoint); break;
                    case ETool.ResultSection: featureType = typeof(ResultSection); break;
                }

                // create an edge with no control points, with the same type
                var drawn = new Edge(EdgeType.Line, BeginDragPoint, snappedPosition, new List<Point>(), connector);

                // begin drawing, and add connection to the third-by-now new shape
                canvas.AddFeature(drawn, featureType, null);
                // Registering the edge can split it at intersections. The pieces it creates, and
                // edges whose features were replaced, receive the same feature below so the whole
                // drawn line carries it.
                connectWith.Add(DeclareNewShapeCompleted(canvas, drawn, true));

                // find out the new shapes and give them the feature as well
                var newEdges = connectWith.newEdges.Where(n => n != drawn).ToList();
                newEdges.AddRange(connectWith.ReplaceFeatures.Keys.OfType<Edge>().Where(n => n != drawn));

                foreach (var newEdge in newEdges)
                    canvas.AddFeature(newEdge, featureType, null);

                // finish dragging edge again
                FinishDragging(canvas);
            }
        }

        #endregion

        #region water table input

        /// <summary>
        /// Capture the mouse down and should the mouse be considered to produce a point?
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void ProcessWaterTable_MouseDown(WelviRelCanvas canvas, Point position)
        {
            // perform snap and get the resulting data
            SynevanShape leadShape;
            var snappedPosition = this.PerformSnap(canvas, position, out leadShape);
            var stage = canvas.Stage;

            // start session
            canvas.Stage.UndoEngine.StartSession();

            // add waterline
            canvas.FormWaterTable(stage.Data, snappedPosition);

            // finish dragging edge again
            FinishDragging(canvas);

            // reevaluate maximum loads
            canvas.Stage.ReevaluateMaxLoads(typeof(FlowBC));
            canvas.GenerateVisualsForGraph(true);
        }

        #endregion

        #region arc input

        /// <summary>
        /// Mouse-down when inserting an arc...
        /// </summary>
        private void ProcessArc_MouseDown(WelviRelCanvas canvas, Point position, bool canSnap)
        {
            // perform snap for each shape or just take the position (depending on provided parameter)
            SynevanShape leadShape;
            Point snappedPosition;
            if (canSnap)
            {
                snappedPosition = this.PerformSnap(canvas, position, out leadShape);
            }
            else
            {
                snappedPosition = position;
                leadShape = canvas.Stage.Data.Nodes.FirstOrDefault(n => n.Position.Equals(position));
            }

            // snap and determine whether we should import the position, becase the resulting position can switch arbitraty when it is
            // not the node, specifically for the arc and circle shapes...
            var newNode = (leadShape is Node && !((leadShape as Node).IsConnector)) ? (leadShape as Node) : new Node(snappedPosition);
            // Only a click on an existing node counts as a real mid point. Otherwise the second
            // click only defines the curvature.
            var snapWithNode = leadShape is Node;

            // store the building point
            BuildingPoints.Add(newNode);

            // finish the tool
            if (BuildingPoints.Count == 1)
            {
                RubberAdorner = new RubberbandAdorner(canvas, snappedPosition, ETool.Arc);
                CursorEntry.Reference = snappedPosition;
                CursorEntry.InputType = CursorEntry.LastAbsoluteOrRelative;
                canvas.Stage.UndoEngine.StartSession();

                // add node
                if (newNode != leadShape)
                    DeclareNewShapeCompleted(canvas, newNode);

                // The first click opens the undo session. The second and third clicks then build
                // within it.
                ArcMidPointExists = false;
            }
            else if (BuildingPoints.Count == 2)
            {
                RubberAdorner.ChangeStartPoint(snappedPosition);
                CursorEntry.Reference = snappedPosition;
                // When the mid point is an actual node, the arc is split there into two edges so
                // the node stays connected.
                ArcMidPointExists = snapWithNode;
            }
            else if (BuildingPoints.Count >= 3)
            {
                // declare last node
                if (newNode != leadShape)
                    DeclareNewShapeCompleted(canvas, newNode);

                // compute the circle...
                var center = VisualGenerator.CalculateClockwiseArcCenter(BuildingPoints[0].Position, BuildingPoints[1].Position, BuildingPoints[2].Position, out bool ccw);
                // The arc edge keeps only its center as a control point. The ends are ordered by
                // the ccw flag so the edge always runs clockwise.
                var points = new List<Point>() { center };

                if (ArcMidPointExists)
                {
                    // create edge between all three!
                    var spline1 = new Edge(EdgeType.Spline, BuildingPoints[ccw ? 2 : 0], BuildingPoints[1], points);
                    // Both halves share the same center, so together they trace a single circle.
                    var spline2 = new Edge(EdgeType.Spline, BuildingPoints[1], BuildingPoints[ccw ? 0 : 2], points);

                    // declare new shape
                    DeclareNewShapeCompleted(canvas, spline1);
                    DeclareNewShapeCompleted(canvas, spline2);

                    // finish dragging edge again
                    FinishDragging(canvas);
                }
                else
                {
                    // create edge between them
                    var spline = new Edge(EdgeType.Spline, BuildingPoints[ccw ? 2 : 0], BuildingPoints[ccw ? 0 : 2], points);

                    // declare new shape
                    DeclareNewShapeCompleted(canvas, spline);

                    // finish dragging edge again
                    FinishDragging(canvas);
                }
            }
        }

        #endregion

        #region circle input

        /// <summary>
        /// Mouse-down when inserting a circle...
        /// </summary>
        private void ProcessCircle_MouseDown(WelviRelCanvas canvas, Point position, bool canSnap)
        {
            // perform snap for each shape or just take the position (depending on provided parameter)
            SynevanShape leadShape;
            Point snappedPosition;
            if (canSnap)
            {
                snappedPosition = this.PerformSnap(canvas, position, out leadShape);
            }
            else
            {
                snappedPosition = position;
                leadShape = canvas.Stage.Data.Nodes.FirstOrDefault(n => n.Position.Equals(position));
            }

            //  check whether the snapped node is already a node
            var newNode = (leadShape is Node && !((leadShape as Node).IsConnector)) ? (leadShape as Node) : new Node(snappedPosition);

            if (BuildingPoints.Count == 0)
            {
                // store the building point
                BuildingPoints.Add(newNode);

                // open rubberband for drawing poins
                RubberAdorner = new RubberbandAdorner(canvas, snappedPosition, ETool.Circle);

                // update cursor entry
                CursorEntry.Reference = snappedPosition;
                // The second circle input is a radius, so the entry switches to a scalar, which
                // the move handler keeps set to the current distance.
                CursorEntry.InputType = EInputType.Scalar;

                // preprare malkeable stage
                canvas.Stage.UndoEngine.StartSession();
            }
            else
            {
                // compute the connection shape
                var arc = new Edge(EdgeType.Spline, null, null, new List<Point>() { BuildingPoints[0].Position, newNode.Position });

                // register new shape
                DeclareNewShapeCompleted(canvas, arc);

                // finish dragging edge again
                FinishDragging(canvas);
            }
        }

        #endregion

        #region drawing drawing tools input

        /// <summary>
        /// Captures the mouse movement and performs some operation related to drawing shapes, or does nothing if the current ETool
        /// is set to none of these tool categories.
        /// </summary>
        private void ProcessDrawing_MouseMove(WelviRelCanvas canvas, Point position)
        {
            // perform snap and get the resulting data
            SynevanShape leadShape;
            var snappedPosition = PerformSnap(canvas, position, out leadShape);

            // update the cursor...            
            CursorEntry.Visibility = Visibility.Visible;
           
            // start the building process
            var nBuildingPoints = BuildingPoints.Count;

            // based on the current tool, do other stuff
            if (ToolsWithGeneralMoveBehavior.Contains(CurrentTool) && nBuildingPoints > 0)
            {
                RubberAdorner.UpdateEndPoint(snappedPosition);
                CursorEntry.AbsolutePosition = snappedPosition;
                UpdatePositionInStatus(snappedPosition);

                // set the cursor to cursor if not doing already
                if (!CursorEntry.TextX.IsKeyboardFocused)
                    CursorEntry.FocusX();
            }
            else if (CurrentTool == ETool.Circle && nBuildingPoints > 0)
            {
                RubberAdorner.UpdateEndPoint(snappedPosition);
                CursorEntry.AbsolutePosition = snappedPosition;
                // The scalar shown is the current radius, measured from the center in model units.
                CursorEntry.Scalar = snappedPosition.DistanceToPoint(BuildingPoints[0].Position);

                // set the cursor to cursor if not doing already
                if (!CursorEntry.TextX.IsKeyboardFocused)
                    CursorEntry.FocusX();

                UpdatePositionInStatus(snappedPosition);
            }
            else
            {
                CursorEntry.AbsolutePosition = snappedPosition;
                UpdatePositionInStatus(snappedPosition);

                // set the cursor to cursor if not doing already
                if (!CursorEntry.TextX.IsKeyboardFocused && !CursorEntry.TextY.IsKeyboardFocused)
                    CursorEntry.FocusX();

                // The water table previews its line on every move, even before any click.
                if (CurrentTool == ETool.WaterTable)
                {
                    canvas.UpdateWaterLine(snappedPosition);
                }
                else if (CurrentTool == ETool.Rectangle && nBuildingPoints > 0)
                {
                    RubberAdorner.UpdateEndPoint(snappedPosition);

                    // set the cursor to cursor if not doing already
                    if (!CursorEntry.TextX.IsKeyboardFocused)
                        CursorEntry.FocusX();
                }
            }
        }        

        #endregion

        #region pan control input

        /// <summary>
        /// Pan control down.
        /// </summary>
        /// <param name="posInCanvas"></param>
        private void ProcessPan_MouseDown(Point posInCanvas)
        {
            // The grid is hidden while panning and restored on mouse-up from the saved value.
            SavedGridVisibility = GeometryTab.ShowGrid;
            GeometryTab.ShowGrid = false;

            BeginDragPoint = posInCanvas;
        }

        /// <summary>
        /// Pan control up.
        /// </summary>
        private void ProcessPan_MouseUp()
        {
            GeometryTab.ShowGrid = SavedGridVisibility;
            BeginDragPoint = null;
        }

        /// <summary>
        /// Pan control move
        /// </summary>
        private void ProcessPan_MouseMove(WelviRelCanvas canvas, Point position)
        {
            if (Mouse.LeftButton == MouseButtonState.Pressed || Mouse.MiddleButton == MouseButtonState.Pressed)
            {
                if (this.BeginDragPoint.HasValue)
                {
                    // The canvas coordinates are model units scaled by 1024, so the delta is
                    // converted back to layout pixels before it is applied to the margin. Y is
                    // subtracted from Top because the model Y axis points up.
                    var delta = new Vector()
                    {
                        X = (position.X - BeginDragPoint.Value.X) * canvas.ScaledZoomFactor,
                        Y = (position.Y - BeginDragPoint.Value.Y) * canvas.ScaledZoomFactor
                    } * 1024;

                    canvas.Margin = new Thickness(canvas.Margin.Left + delta.X, canvas.Margin.Top - delta.Y, 0, 0);
                    
                    // update the dragged point
                    canvas.UpdateLayout();
                    var pos = Mouse.GetPosition(canvas);
                    // The drag origin is stored in model units (pixels / 1024) so it matches the
                    // position passed to the next move.
                    BeginDragPoint = new System.Windows.Point(pos.X / 1024, pos.Y / 1024);
                    return;
                }
            }

            // update the position in canvas when not panning
            UpdatePositionInStatus(position);
        }
        #endregion

        #region copy/cut control input

        /// <summary>
        /// On the mouse down on the active drawing canvas, begin the selection process
        /// </summary>
        private void ProcessCopy_MouseDown(WelviRelCanvas canvas, System.Windows.Point position)
        {
            // determine the point position
            SynevanShape leadShape;
            var basePoint = PerformSnap(canvas, position, out leadShape);

            // The first click copies the selection and switches to paste mode. A second click,
            // while a drag is active, only ends the operation.
            if (!this.BeginDragPoint.HasValue)
            {
                // copy the scene to local documents and set base point to the snap shape or current position
                ClipboardShapes = canvas.Stage.Data.Copy(DetermineCopyParticipants());
                ClipboardShapesBasepoint = basePoint;

                // update the ribbon and the cursor
                GeometryTab.CanPaste = true;
                CurrentTool = ETool.Paste;

                // set cursor positon and visibility
                CursorEntry.Visibility = Visibility.Visible;

                // set the reference of the cursor to null and perform single-step object move controled by the cursor...
                canvas.OrthoIsContinuous = true;

                // store the basepoint and invoke the rubber band
                this.BeginDragPoint = basePoint;
                RubberAdorner = new RubberbandAdorner(canvas, basePoint, CurrentTool);

                // perform the move of the symbols or shapes physically            
                return;
            }

            // generate one more way how to exit (second click with left button on the screen)
            CursorEntry.EnforceAbsolute = true;
            FinishDragging(canvas);
        }

        #endregion

        #region paste control input

        /// <summary>
        /// Paste shapes.
        /// </summary>
        private void ProcessPaste_MouseDown(WelviRelCanvas canvas, System.Windows.Point position)
        {
            // determine the point position
            SynevanShape leadShape;
            var basePoint = PerformSnap(canvas, position, out leadShape);

            // the stage
            var stage = canvas.Stage;

            // check the access to the drawing canvas
            if (ClipboardShapes != null)
            {
                // remove association beteen the shapes and its replicas toallow to paste the same content multiple times...
                canvas.SetClipboardShapes(null);

                // compute offset properties and paste while forcing the flags to cast as UIElements despite the key must be for the ModelCanvas
                var offset = basePoint - ClipboardShapesBasepoint;

                // for all result points, up the result number
                foreach (var np in ClipboardShapes.OfType<Node>().Where(n => n.ContainsFeature(typeof(ResultPoint))))
                    np.FeatureOfType<ResultPoint>().ControlNumber = 0;

                // perform updating and replace dictionary...
                var graph = stage.Data.Paste(ClipboardShapes, offset);

                // update the graph for result points where the control number must be determined at the point of time
                foreach (var rp in graph.newNodes.Where(n => n.ContainsFeature(typeof(ResultPoint))))
                {
                    var feature = rp.FeatureOfType<ResultPoint>();
                    // A zero control number marks a point still waiting for a number. Each one
                    // takes the next free number at the moment of pasting.
                    if (feature.ControlNumber == 0)
                        feature.ControlNumber = canvas.Stage.Data.GetNextAvailableResultNumber();
                }

                // update the graph for result points where the control number must be determined at the point of time
                foreach (var rp in graph.ReplaceFeatures.Where(r => r.Value.ContainsKey(typeof(ResultPoint))))
                {
                    var feature = (ResultPoint)rp.Value[typeof(ResultPoint)];
                    if (feature.ControlNumber == 0)
                        feature.ControlNumber = canvas.Stage.Data.GetNextAvailableResultNumber();
                }

                // reevaluate features if a loaded feature was computed with features
                if (graph.ReplaceFeatures.Count > 0)
                    canvas.ReplaceFeatures(graph.ReplaceFeatures);

                // reevaluate shapes whether they can be displayed by rectangles instead of the geometry shapes (optimization)
                canvas.ReevaluateShapes(graph);

                // reevaluate all max loads in layers that might have changed
                stage.ReevaluateMaxLoads();

                // update visuals
                canvas.UpdateShapeVisuals(graph);

                // start session for undo
                stage.UndoEngine.StartSession();

                // push the undo data to store the loaded graph
                stage.UndoEngine.PushMemento(stage.Data, graph);

                // engage the pointer select tool
                CurrentTool = ETool.Select;

                // fin the dragging
                FinishDragging(canvas);
            }
            else if (BeginDragPoint.HasValue)
            {
                // generate one more way how to exit (second click with left button on the screen)
                FinishDragging(canvas);
            }

            // enforce absolute position in the cursor entry
            CursorEntry.EnforceAbsolute = true;
        }

        #endregion

        #region edit control input

        /// <summary>
        /// Process select with the select tool to select the geometry
        /// </summary>
        private void ProcessEdit_MouseDown(WelviRelCanvas canvas, System.Windows.Point position)
        {
            // perform snap and get the resulting data
            SynevanShape leadShape;
            var snappedPosition = PerformSnap(canvas, position, out leadShape);

            if (!BeginDragPoint.HasValue)
            {
                // depending on the current tool...
                if (CurrentTool == ETool.Scale)
                {
                    var pos = snappedPosition;
                    // The scale handle sits ScaleDistance screen pixels to the right of the base
                    // point: dividing by the zoom factor and by 1024 turns pixels into model
                    // units, and the point is multiplied back by 1024 before PointToScreen, so the
                    // OS cursor lands exactly on that handle.
                    pos.X += ScaleDistance / canvas.ScaledZoomFactor / 1024;
                    pos = canvas.PointToScreen(new Point(pos.X * 1024, pos.Y * 1024));
                    NativeMethods.SetCursorPos((int)pos.X, (int)pos.Y);

                    // enforce scalar number
                    CursorEntry.InputType = EInputType.RelativeScalar;
                }
                else if (CurrentTool == ETool.Rotate)
                {
                    // reset and force next control
                    CursorEntry.Scalar = 0;
                    CursorEntry.InputType = EInputType.Angle;
                }
                else if (CurrentTool == ETool.Move)
                {
                    CursorEntry.InputType = CursorEntry.LastAbsoluteOrRelative;
                }

                // do anything if the active shapes are not specified
                if (!BeginSelectionTransform(canvas, snappedPosition))
                {
                    CurrentTool = ETool.Select;
                    return;
                }

                // rubberband adorner
                RubberAdorner.UpdateEndPoint(snappedPosition);

                // capture the first position
                canvas.OrthoIsContinuous = true;
                return;
            }

            // move is distance 
            var delta = snappedPosition - BeginDragPoint.Value;

            // perform selection
            PerformSelectionTransform(canvas, delta, CurrentTool);

            // reset current tool
            CurrentTool = ETool.Select;

            // set cursor to absolure..
            CursorEntry.EnforceAbsolute = true;
            FinishDragging(canvas);
        }

        /// <summary>
        /// Process move of mouse and keep track of the R bands...
        /// </summary>
        private void ProcessEdit_MouseMove(WelviRelCanvas canvas, System.Windows.Point position, bool dontSnap = false)
        {
            // perform snap and get the resulting data
            var snappedPoint = position;
            SynevanShape leadShape;

            // avoid the snap when constraint is defined
            if (!dontSnap)
            {
                // During a scale drag the raw position is used, because snapping would make the
                // factor jump between snap targets. Before the drag starts, the base point is
                // still snapped.
                if (!BeginDragPoint.HasValue || CurrentTool != ETool.Scale)       // no snap during scale
                    snappedPoint = PerformSnap(canvas, position, out leadShape);
            }

            // update the cursor entry
            this.CursorEntry.AbsolutePosition = snappedPoint;
            this.CursorEntry.FocusX();
            
            this.CursorEntry.Visibility = Visibility.Visible;            
            UpdatePositionInStatus(snappedPoint);

            // In paste mode the clipboard preview follows the cursor, offset from the copy base
            // point.
            if (!BeginDragPoint.HasValue || CurrentTool == ETool.Paste)
            {
                if (CurrentTool == ETool.Paste)
                {
                    var offset = snappedPoint - ClipboardShapesBasepoint;                    
                    canvas.OffsetChildren(ClipboardShapes, offset);
                    canvas.ClipboardCanvas.Visibility = Visibility.Visible;
                }
                else
                {
                    CursorEntry.Label.Text = Apl.Cur_BasePoint;
                }
            }
            else
            { 
                var delta = snappedPoint - BeginDragPoint.Value;

                // update the ribbon and entry...
                if (CurrentTool == ETool.Move)
                {
                    // Only participants with a null value are offset here.
                    var children = DragParticipants.Where(kvp => kvp.Value == null).Select(kvp => kvp.Key);
                    RubberAdorner.UpdateEndPoint(snappedPoint);
                    canvas.OffsetChildren(children, delta);
                }
                else if (CurrentTool == ETool.Scale)
                {
                    // The scale factor is the cursor's screen distance from the base point over
                    // ScaleDistance, so the mouse-down position, which sits exactly ScaleDistance
                    // away, gives a factor of 1. For example, with ScaleDistance 100 and the
                    // cursor 150 screen pixels out, the factor is 1.5.
                    var delt = delta.Length * canvas.ScaledZoomFactor * 1024 / ScaleDistance;
                    CursorEntry.Scalar = delt;

                    var children = DragParticipants.Where(kvp => kvp.Value == null).Select(kvp => kvp.Key);

                    RubberAdorner.UpdateEndPoint(snappedPoint);
                    canvas.ScaleChildren(children, BeginDragPoint.Value, delt);

                    // update shape adorner
                    UpdateShapeAdorner(canvas);
                }
                else if (CurrentTool == ETool.Rotate)
                {
                    // The rotation is the angle of the cursor from the base point, measured from
                    // the +X axis. For example, a cursor straight above the base point gives 90
                    // degrees.
                    var deg = Math.Atan2(delta.Y, delta.X).ToDegrees();
                    CursorEntry.Scalar = deg;

                    var children = DragParticipants.Where(kvp => kvp.Value == null).Select(kvp => kvp.Key);

                    RubberAdorner.UpdateEndPoint(snappedPoint);
                    canvas.RotateChildren(children, BeginDragPoint.Value, deg);
                }
            }
        }
        #endregion

        #region zoom control input

        /// <summary>
        /// Start the rubberband zoom...
        /// </summary>        
        private void ProcessZoom_MouseDown(WelviRelCanvas canvas, Point posInCanvas)
        {
            // make sure there is no left-over...
            if (this.BeginDragPoint.HasValue)
                FinishDragging(canvas);

            // start drawing the rubberband
            this.BeginDragPoint = posInCanvas;
            RubberAdorner = new RubberbandAdorner(canvas, posInCanvas, ETool.Rectangle);
        }


        /// <summary>
        /// Terminate the rubberband zoom
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void ProcessZoom_MouseUp(WelviRelCanvas canvas, Point posInCanvas, System.Windows.Input.MouseButton changedButton)
        {
            // block empty rectangle
            if (this.BeginDragPoint.HasValue)
            {
                // perform the zoom
                var rect = new Rect(BeginDragPoint.Value, posInCanvas);

                // restore things otherwise...
                if (rect.Width * canvas.ScaledZoomFactor < SnapThreshold && rect.Height * canvas.ScaledZoomFactor < SnapThreshold)
                {
                    // snap to mouse point
                    if (changedButton == MouseButton.Left)
                        canvas.ZoomFactor *= 2.0;
                    else if (changedButton == MouseButton.Right)
                        canvas.ZoomFactor *= 0.5;

                    // determine the center and update the geometry
                    var centerPoint = canvas.GetCurrentCenter(posInCanvas);
                    canvas.CenterPoint(centerPoint);
                }
                else if (changedButton == MouseButton.Left)
                {
                    // A rubberband larger than the threshold zooms to that rectangle only with the
                    // left button. A large rectangle drawn with the right button zooms nothing.
                    canvas.ZoomToRectangle(rect, 120);
                }
            }

            FinishDragging(canvas);
        }

        /// <summary>
        /// Update the rubberband
        /// </summary>
        private void ProcessZoom_MouseMove(WelviRelCanvas canvas, Point position)
        {
            if (BeginDragPoint.HasValue)
            {
                // If the button was released outside the canvas and no mouse-up arrived, the
                // rubberband is closed on the next move.
                if (Mouse.LeftButton == MouseButtonState.Released && Mouse.RightButton == MouseButtonState.Released)
                {
                    FinishDragging(canvas);
                }
                else
                {
                    RubberAdorner.UpdateEndPoint(position);
                }
            }

            // update position during move that is independent of the current tool
            UpdatePositionInStatus(position);
        }
        #endregion

        #region selection drawing input

        /// <summary>
        /// On the mouse down on the active drawing canvas, begin the selection process
        /// </summary>
        private void ProcessSelectDrawing_MouseDown(WelviRelCanvas canvas, System.Windows.Point posInCanvas)
        {
            // Any unfinished drag is closed first, so a new selection never inherits a stale drag
            // point.
            if (this.BeginDragPoint.HasValue)
                FinishDragging(canvas);

            this.BeginDragPoint = posInCanvas;
            this.ExtendingSelection = false;
        }

        #endregion
    }
}
