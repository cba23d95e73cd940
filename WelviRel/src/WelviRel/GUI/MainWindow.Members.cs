using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AvalonDock;
using Synevan.App;
using Synevan.Shapes;

namespace WelviRel.GUI
{
    /// <summary>
    /// The main window's handlers of the Customize pane, the canvas's context menu, the selection
    /// tool, the cursor entry and the tool panes, and the closing of a project's views
    /// </summary>
    public sealed partial class MainWindow
    {
        /// <summary>
        /// A Customize edit: the drawing reads the current settings, which take the screen
        /// settings again, and every canvas is drawn anew
        /// </summary>
        private void CustomizePropertyGrid_ComponentChanged(object sender, System.ComponentModel.Design.ComponentChangedEventArgs e)
        {
            SynevanAppContext.Current.CurrentSettings.CloneFrom(SynevanAppContext.Current.AppSettings.ScreenSettings);
            Events.UpdateAllCanvases?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the context menu's items that apply now: cancel while drawing or editing, the
        /// shape edits with a selection, paste with something to paste
        /// </summary>
        private void ContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            bool hasSelection = SelectedObjects.Count > 0;
            ContextCancelDrawing.Visibility = DuringDrawing ? Visibility.Visible : Visibility.Collapsed;
            ContextCancelEditing.Visibility = DuringEditing ? Visibility.Visible : Visibility.Collapsed;
            foreach (var item in new[] { ContextDeleteShapes, ContextCopyShapes, ContextMoveShapes, ContextScaleShapes, ContextRotateShapes })
                item.IsEnabled = hasSelection;
            // features are added on the features tab; the selection's features are removed here
            ContextAddFeature.Visibility = Visibility.Collapsed;
            ContextRemoveFeature.Items.Clear();
            foreach (var type in SelectedObjects.SelectMany(s => s.Features.Keys).Distinct().ToList())
            {
                var item = new MenuItem { Header = type.Name };
                item.Click += (s, a) => RemoveSelectedFeatures(type);
                ContextRemoveFeature.Items.Add(item);
            }
            ContextRemoveFeature.Visibility = ContextRemoveFeature.Items.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>Takes the features of the type off the selected shapes, as one undo step</summary>
        private void RemoveSelectedFeatures(Type type)
        {
            var canvas = CurrentCanvas;
            if (canvas == null)
                return;
            canvas.Stage.UndoEngine.StartSession();
            foreach (var shape in SelectedObjects.Where(s => s.Features.ContainsKey(type)).ToList())
                canvas.RemoveFeature(shape, shape.Features[type]);
            canvas.Stage.ReevaluateMaxLoads(type);
            canvas.UpdateLoadVisuals();
            ThePropertyTab.UpdatePGSelectedObject();
        }

        /// <summary>The context menu opens only on a drawing canvas</summary>
        private void ContextMenu_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            if (GetCanvas(sender) == null || !ShowDrawing)
                e.Handled = true;
        }

        private void ContextMenu_DeleteShape(object sender, RoutedEventArgs e)
        {
            GeometryTab.Delete_Click(sender, e);
        }

        private void ContextMenu_CancelDrawing(object sender, RoutedEventArgs e)
        {
            var canvas = CurrentCanvas;
            if (canvas != null)
                FinishDragging(canvas, true);
        }

        private void ContextMenu_CancelEditing(object sender, RoutedEventArgs e)
        {
            var canvas = CurrentCanvas;
            if (canvas != null)
                FinishShapeDrag(canvas, true);
        }

        /// <summary>
        /// With the select tool: a drag with the left button held shows the selection rectangle;
        /// the position is shown in the status bar
        /// </summary>
        private void ProcessSelect_MouseMove(WelviRelCanvas canvas, Point position)
        {
            if (BeginDragPoint.HasValue && ShowDrawing && Mouse.LeftButton == MouseButtonState.Pressed)
            {
                var drag = position - BeginDragPoint.Value;
                if (RubberAdorner == null && (Math.Abs(drag.X) * canvas.ScaledZoomFactor > SnapThreshold || Math.Abs(drag.Y) * canvas.ScaledZoomFactor > SnapThreshold))
                    RubberAdorner = new RubberbandAdorner(canvas, BeginDragPoint.Value, ETool.Rectangle);
                RubberAdorner?.UpdateEndPoint(position);
            }
            UpdatePositionInStatus(position);
        }

        /// <summary>
        /// Ends a selection on the drawing: a dragged rectangle selects the shapes in it (dragged
        /// leftwards also those it touches), a click the shape under the cursor; Ctrl or Shift adds
        /// to the selection, Alt takes from it
        /// </summary>
        private void ProcessSelectDrawing_MouseUp(WelviRelCanvas canvas, Point position)
        {
            bool accumulate = Keyboard.Modifiers.HasFlag(ModifierKeys.Control) || Keyboard.Modifiers.HasFlag(ModifierKeys.Shift);
            bool deselect = Keyboard.Modifiers.HasFlag(ModifierKeys.Alt);
            if (BeginDragPoint.HasValue && RubberAdorner != null)
            {
                var begin = BeginDragPoint.Value;
                SelectShapesInRectangle(new Rect(begin, position), accumulate, deselect, position.X < begin.X, canvas);
            }
            else
            {
                FindSnapPoint(position, out SynevanShape shape, canvas, false, true, false);
                if (shape != null)
                    SelectOneShape(shape, accumulate, canvas);
                else if (!accumulate)
                    CancelSelection(canvas);
            }
            FinishDragging(canvas);
        }

        /// <summary>Shows the results at the result point under the cursor</summary>
        private void ProcessSelectResults_MouseUp(WelviRelCanvas canvas, Point position)
        {
            SynevanShape shape = null;
            var point = PerformResultSnap(canvas, position, ref shape);
            ShowPointResultData(canvas, point, shape);
            FinishDragging(canvas);
        }

        /// <summary>Moves the rubber band to the point typed in the cursor entry</summary>
        private void CursorEntry_TextChanged(object sender, EventArgs e)
        {
            var point = CursorEntry.AbsolutePosition;
            if (double.IsNaN(point.X) || double.IsNaN(point.Y))
                return;
            RubberAdorner?.UpdateEndPoint(point);
            UpdatePositionInStatus(point);
        }

        /// <summary>
        /// A tool pane brought forward shows the selection anew; the pane's first pick, while the
        /// window is shown (before the context knows it), finds nothing selected yet
        /// </summary>
        private void ToolTab_OnIsActiveContentChanged(object sender, EventArgs e)
        {
            if (IsLoaded && sender is ManagedContent content && content.IsSelected && content.Content == ThePropertyTab)
                ThePropertyTab.UpdatePGSelectedObject();
        }

        /// <summary>
        /// Closes the views of the current project: its results tabs and stage canvases, the
        /// selection, the clipboard and the property grid
        /// </summary>
        public void CleanProjectUI()
        {
            StopAllAnimations();
            var canvas = CurrentCanvas;
            if (canvas != null)
                EscapeCurrentTool(canvas);
            SelectedObjects.Clear();
            ClipboardShapes = null;
            GeometryTab.HasSelection = false;
            GeometryTab.CanPaste = false;
            foreach (var tab in MainRibbon.Items.OfType<ResultsRibbonTab>().ToList())
                MainRibbon.Items.Remove(tab);
            Result_Tab = null;
            foreach (var document in TheDockingManager.Documents.ToList())
                document.Close();
            ThePropertyTab.SelectedObject = null;
        }
    }
}
