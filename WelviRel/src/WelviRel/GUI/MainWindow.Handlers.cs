/*
 * Event handlers and commands for the main window, in this part of the partial class. Handlers for
 * the ribbon, drag and drop, the property grids and the document pane read the current canvas and
 * project from the window or from SynevanAppContext. They make their changes through the stage,
 * its undo engine, the StageManager and canvas redraw calls. Edits made in a property grid are
 * applied to shapes, features or materials, recorded as undo mementos, and then drawn again.
 * Closing the window first checks for a running batch job and unsaved work. The license is then
 * handled in a finally block.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Threading;
using Synevan.App;
using Synevan.Shared.Extensions;

namespace WelviRel.GUI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Input;
    using Synevan.Analysis;
    using Synevan.Data;
    using Synevan.Parameters;
    using Synevan.Shapes;
    using Synevan.GUI;
    using Synevan.GUI.PropertyGrid;
    using Synevan.Localize;
    using Synevan.Numeric;
    using WelviRel.Data;
    using AvalonDock;
    using Point = System.Windows.Point;

    public sealed partial class MainWindow : IDisposable
    {
        /// <summary>
        /// Win32 ShowWindow command value that shows a window maximized; ForceToForeground passes
        /// it on after bringing the process window to the front.
        /// </summary>
        private const int SW_SHOWMAXIMIZED = 3;

        /// <summary>
        /// Runs after every layout pass, so the styling and minimum sizes below are applied again
        /// to panes and floating windows that were created or redocked since the last pass.
        /// </summary>
        private void TheResizingPanel_LayoutUpdated(object sender, EventArgs e)
        {
            // Only the first Resizer child of the resizing panel gets the system control
            // background; when the panel has none, this step is skipped.
            Resizer resizer = (from child in TheResizingPanel.Children.OfType<Resizer>()
                                      select child).FirstOrDefault();

            if (resizer != null)
            {
                resizer.Background = SystemColors.ControlBrush;
            }
            
            // Each docked content's container pane is held to at least 250 by 250, so a pane can't
            // be dragged down to nothing.
            foreach (DockableContent content in TheDockingManager.DockableContents)
            {
                content.ContainerPane.MinWidth = 250;
                content.ContainerPane.MinHeight = 250;

            }
            // Floating windows get the same 250 by 250 floor as docked panes.
            foreach (FloatingWindow wnd in TheDockingManager.FloatingWindows)
            {
                wnd.MinWidth = 250;
                wnd.MinHeight = 250;
            }
        }

        /// <summary>
        /// Returns true when no batch job is running, or when one is running and the user answers
        /// Yes to go on anyway. Returns false for any other answer, so callers can stop what they
        /// were about to do.
        /// </summary>
        public bool PromptBatchRun()
        {
            if (BatchScheduler.IsRunning)
            {
                if (SynevanMessageBox.Show(MessageBoxImage.Question, MessageBoxButton.YesNo, Synevan.Localize.Resources.Apl.Msg_Prompt_BatchRun, MessageBoxResult.OK) ==
                    MessageBoxResult.Yes)
                {
                    return true;
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// The close is cancelled when the user declines to interrupt a running batch, or when the
        /// save prompt returns false. The finally block runs on both of these paths as well as on a
        /// normal close.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                if (!PromptBatchRun())
                {
                    e.Cancel = true;
                    return;
                }

                if (!TheApplicationMenu.PromptToSave())
                {
                    e.Cancel = true;
                    return;
                }
            }
            finally
            {
                // When LicenseEjectScope.On is false, the license is released with true. When it
                // is set, the release is skipped and the cancel flag is forced back to false, so
                // the window closes even if a prompt above cancelled it.
                if (!Synevan.Licensing.LicenseEjectScope.On)
                {
                    Boot.License.Release(true);
                }

                if (Synevan.Licensing.LicenseEjectScope.On)
                {
                    e.Cancel = false;
                }
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Switching to a results tab shows results and hides drawing. Any tool other than Select
        /// or Zoom is reset to Select, and the selection is cleared. The axis of symmetry then
        /// follows the result's dimensionality, while other tabs follow the stage's own
        /// dimensionality.
        /// </summary>
        private void MainRibbon_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            WelviRelCanvas canvas = CurrentCanvas;

            if (MainRibbon.SelectedItem is ResultsRibbonTab)
            {
                ShowDrawing = false;
                ShowResults = true;

                if (CurrentTool != ETool.Select && CurrentTool != ETool.Zoom)
                {
                    CurrentTool = ETool.Select;
                }               

                CancelSelection(canvas);
                // On the results tab the code below uses the canvas without a null check, so a
                // current canvas is expected to exist whenever a results tab can be selected.
                Debug.Assert(canvas != null);

                canvas.ResultRenderer.InvalidateVisual();   // To redraw after modification
                canvas.MeshRenderer.RefreshData();
                // The axis of symmetry is drawn only when the result is axisymmetric; on other
                // tabs it is taken from the stage's own setting instead.
                canvas.TheGrid.ShowAxisOfSymmetry = canvas.Stage.Result.Dimensionality.Equals(EDimensionality.Axisymmetry);
            }
            else
            {
                ShowDrawing = true;
                ShowResults = false;
                if (canvas != null)
                {
                    canvas.TheGrid.ShowAxisOfSymmetry = canvas.Stage.Dimensionality.Equals(EDimensionality.Axisymmetry);
                }
            }

            // For any tool other than Select, the undo and redo buttons are refreshed and the tool
            // is reset to Select unless it is Zoom. Zoom therefore survives a tab switch.
            if (CurrentTool != ETool.Select)
            {
                UpdateUndoRedoButtons();

                if (CurrentTool != ETool.Select && CurrentTool != ETool.Zoom)
                {
                    CurrentTool = ETool.Select;
                }                
            }
        }

        /// <summary>
        /// The sender is resolved to its canvas, and the grid is rebuilt for the new size.
        /// </summary>
        private void Container_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            GetCanvas(sender).UpdateGrid();
        }

        /// <summary>
        /// Any change reported by an undo engine refreshes the undo and redo buttons. When a
        /// project is open, the project is also marked modified and the current canvas's stage is
        /// rescheduled through the StageManager.
        /// </summary>
        private void UndoEngine_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {            
            UpdateUndoRedoButtons();

            if (SynevanProject.Current != null)
            {
                SynevanProject.Current.IsModified = true;
                var canvas = this.CurrentCanvas;
                if (canvas != null)
                    this.StageManager.RescheduleStages(canvas.Stage);

            }
        }

        /// <summary>
        /// Finds the results tab bound to the given canvas and marks it invalid. Nothing happens
        /// when the canvas has no such tab.
        /// </summary>
        private void InvalidateResults(WelviRelCanvas canvas)
        {
            ResultsRibbonTab resultTab =
                (from ribbonTab in MainRibbon.Items.OfType<ResultsRibbonTab>()
                 where ribbonTab.TheCanvas == canvas
                 select ribbonTab).FirstOrDefault();

            if (resultTab != null)
            {
                // The flag is set through the tab's dispatcher at Background priority. The caller
                // does not wait for it, and the change lands after pending higher-priority work.
                resultTab.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
                {
                    resultTab.IsValid = false;
                }));
            }
        }

        /// <summary>
        /// Accepts a drag only when it carries exactly one file whose extension is .g2x, compared
        /// case-insensitively with the invariant culture. For example, a single "Model.G2X" shows
        /// the copy effect, while two files or a single ".dxf" file show none.
        /// </summary>
        private void MainWindow_PreviewDrop(object sender, DragEventArgs e)
        {
            var dataObj = e.Data as DataObject;
            if (dataObj != null && dataObj.ContainsFileDropList())
            {
                var filenames = dataObj.GetFileDropList();
                if (filenames.Count == 1 && string.Compare(Path.GetExtension(filenames[0]), ".g2x", true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                {
                    e.Effects = DragDropEffects.Copy;
                    return;
                }
            }
            e.Effects = DragDropEffects.None;
        }

        /// <summary>
        /// Opens the dropped project only when PreviewDrop set the Copy effect and the user agrees
        /// to the save prompt. The window is then brought to the front whether or not a file was
        /// opened.
        /// </summary>
        private void MainWindow_Drop(object sender, DragEventArgs e)
        {
            var dataObj = e.Data as DataObject;
            if (e.Effects == DragDropEffects.Copy && dataObj != null && dataObj.ContainsFileDropList())
            {
                // If the user cancels the save prompt, the method returns before
                // ForceToForeground, and the current project stays loaded.
                if (!TheApplicationMenu.PromptToSave())
                {
                    return;
                }
                var filenames = dataObj.GetFileDropList();
                if (filenames.Count == 1)
                {
                    var filename = filenames[0];
                    // The dropped file is read as a project through the application menu, using
                    // the same path that menu commands use.
                    TheApplicationMenu.ReadProjectFile(filename, false, true);
                }
            }
            ForceToForeground();
        }

        /// <summary>
        /// Uses the process's main window handle, not this window directly. A zero handle, meaning
        /// no main window yet, skips both native calls.
        /// </summary>
        private static void ForceToForeground()
        {
            var proc = Process.GetCurrentProcess();
            var h = proc.MainWindowHandle;
            if (h != IntPtr.Zero)
            {
                NativeMethods.SetForegroundWindow(h);
                NativeMethods.ShowWindow(h, SW_SHOWMAXIMIZED);
            }
        }

        private void QuickBar_OnContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // Marking the event handled stops the quick access bar's context menu from opening.
            e.Handled = true;
        }

        #region Disposables

        /// <summary>
        /// Disposes each cursor value held in Cursors. Nothing else is released here.
        /// </summary>
        public void Dispose()
        {
            foreach (var cursor in Cursors)
            {
                cursor.Value.Dispose();
            }
        }


        #endregion Disposables

        #region Ribbon Tools

        /// <summary>
        /// Imports a DXF file. The file is read into named layers, and the user picks layers and
        /// may ask for a new stage. The chosen layers' shapes are then inserted into the current
        /// canvas.
        /// </summary>
        private void ImportDXF_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openFileDlg = new Microsoft.Win32.OpenFileDialog
                                                             {
                                                                 AddExtension = true,
                                                                 CheckPathExists = true,
                                                                 DefaultExt = ".dxf",
                                                                 Filter = Synevan.Localize.Resources.Apl.Win_3 + " (*.dxf)|*.dxf",
                                                                 FilterIndex = 0,
                                                                 Title =
                                                                     Synevan.Localize.Resources.Apl.Win_4
                                                             };
            /* Open dialog-box */
            if (openFileDlg.ShowDialog().Equals(true))
            {
                try
                {
                    // Import returns the layers keyed by name. An empty result is reported as a
                    // warning, and no dialog is shown.
                    var layers = DxfImporter.Import(openFileDlg.OpenFile());

                    if (layers.Count == 0)
                    {
                        SynevanMessageBox.Show(MessageBoxImage.Warning, Synevan.Localize.Resources.Apl.Win_5);
                        return;
                    }

                    SynevanCanvasBase canvas = SynevanAppContext.Current.CurrentCanvas;
                    // The layer dialog is told whether a canvas already exists, so it can decide
                    // whether inserting into it is possible.
                    var dlg = new ImportDxfDialog(layers.Keys.ToArray(), canvas != null);
                    if (dlg.ShowDialog().Equals(true))
                    {
                        // For a new stage, the active tool is escaped first. A new project is
                        // created if none is open, otherwise a stage is added, and the current
                        // canvas is then read again so the shapes go to the new stage.
                        if (dlg.CreateStage)
                        {

                            if (canvas != null)
                                SynevanAppContext.Current.EscapeCurrentTool(canvas);

                            if (SynevanProject.Current == null)
                            {
                                this.TheApplicationMenu.NewProject();
                            }
                            else
                            {
                                SynevanAppContext.Current.StageManager.CreateNewStage();
                            }

                            canvas = SynevanAppContext.Current.CurrentCanvas;

                        }
                        if (canvas != null)
                        {
                            // Only the layers ticked in the dialog are inserted. Each name is
                            // looked up in the dictionary returned by Import.
                            DxfImporter.InsertShapes(dlg.SelectedLayers.Select(layerName => layers[layerName]), canvas);
                            canvas.GenerateVisualsForGraph(false);
                            canvas.ZoomToFit(SynevanAppContext.Current.ShowResults);
                            SynevanAppContext.Current.UpdateAllCanvases(canvas);
                        }
                    }
                }
                catch (Exception)
                {
                    SynevanMessageBox.Show(MessageBoxImage.Error, Synevan.Localize.Resources.Apl.Win_6);
                    return;
                }
            }
        }

        /// <summary>
        /// Imports points entered in the XY dialog. A project is created first when none is open.
        /// </summary>
        private void ImportXY_Click(object sender, RoutedEventArgs e)
        {           
            try
            {
                ImportXYDialog dlg = new ImportXYDialog();
                dlg.ShowDialog();

                // A closed or cancelled dialog has a null or false result, and both end the
                // import.
                if (!dlg.DialogResult.GetValueOrDefault())
                {
                    return;
                }

                SynevanCanvasBase canvas = SynevanAppContext.Current.CurrentCanvas;

                if (canvas != null)
                    SynevanAppContext.Current.EscapeCurrentTool(canvas);

                if (SynevanProject.Current == null)
                {
                    this.TheApplicationMenu.NewProject();
                    canvas = SynevanAppContext.Current.CurrentCanvas;
                }

                // Points are inserted only into an WelviRelCanvas; any other or missing canvas
                // leaves the data unused.
                if (canvas is WelviRelCanvas)
                {
                    // Each point is inserted on its own. Its visuals are updated, and a memento
                    // with its GraphUpdate is pushed to the stage's undo engine, so one memento is
                    // recorded per point.
                    foreach (var shape in dlg.Data.Points)
                    {
                        GraphUpdate update = canvas.Stage.Data.Insert(shape, false, false, false, true);
                        (canvas as WelviRelCanvas).UpdateShapeVisuals(update);
                        (canvas as WelviRelCanvas).Stage.UndoEngine.PushMemento((canvas as WelviRelCanvas).Stage.Data, update);
                    }

                    // After all points are in, the graph visuals are rebuilt, the view is fitted,
                    // and the other canvases are updated from this one.
                    canvas.GenerateVisualsForGraph(false);
                    canvas.ZoomToFit(SynevanAppContext.Current.ShowResults);
                    SynevanAppContext.Current.UpdateAllCanvases(canvas);
                }
            }
            catch (Exception)
            {
                SynevanMessageBox.Show(MessageBoxImage.Error, Synevan.Localize.Resources.Apl.Win_7);
                return;
            }
        }

        /// <summary>
        /// Shows the image loading dialog, then sets the Show Image button and the ShowImage flag
        /// from the UseCanvasImage screen setting.
        /// </summary>
        private void LoadImage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Window dlg = new LoadImageDialog(1024);

                dlg.ShowDialog();

                if (!dlg.DialogResult.GetValueOrDefault())
                {
                    // Hiding image button if it needs to be hidden
                    if (!SynevanAppContext.Current.AppSettings.ScreenSettings.UseCanvasImage)
                    {
                        // Hiding the button and setting its height to 0 removes it from the ribbon
                        // layout. Height 66 below brings it back.
                        this.GeometryTab.ShowImageButton.Visibility = Visibility.Hidden;
                        this.GeometryTab.ShowImageButton.Height = 0;
                    }
                    return;
                }

                if (!SynevanAppContext.Current.AppSettings.ScreenSettings.UseCanvasImage)
                {
                    this.GeometryTab.ShowImageButton.Visibility = Visibility.Hidden;
                    this.GeometryTab.ShowImageButton.Height = 0;
                    this.GeometryTab.ShowImage = false;
                }
                else
                {
                    // ShowImage is set to false before true, so the assignment is a change even
                    // when the image was already shown.
                    this.GeometryTab.ShowImage = false;
                    this.GeometryTab.ShowImage = true;
                    this.GeometryTab.ShowImageButton.Visibility = Visibility.Visible;
                    this.GeometryTab.ShowImageButton.Height = 66;
                }
            }
            catch (Exception)
            {
                SynevanMessageBox.Show(MessageBoxImage.Error, Synevan.Localize.Resources.Apl.Win_7);
                return;
            }
        }

        /// <summary>
        /// Writes the current canvas to a DXF file chosen in a save dialog. The dialog starts with
        /// an empty file name and folder.
        /// </summary>
        private void ExportDXF_Click(object sender, RoutedEventArgs e)
        {
            // Default file name
            string defaultFileName = string.Empty;
            string defaultFilePath = string.Empty;
           
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog
                                                     {
                                                         AddExtension = true,
                                                         CheckPathExists = true,
                                                         CreatePrompt = false,
                                                         DefaultExt = SynevanAppContext.Current.DefaultExtension,
                                                         FileName = defaultFileName,
                                                         Filter = Synevan.Localize.Resources.Apl.Win_3 + " (*.dxf)|*.dxf",
                                                         FilterIndex = 0,
                                                         OverwritePrompt = true,
                                                         Title = Synevan.Localize.Resources.Apl.Win_8,
                                                         InitialDirectory = defaultFilePath

                                                     };
            /* Show save-file dialog-box */
            if (dlg.ShowDialog().Equals(true))
            { 
                // Try writing out the DXF file
                try
                {
                    // The cast throws if the current canvas is not an WelviRelCanvas; the catch
                    // below then shows the export error.
                    WelviRelCanvas canvas = (WelviRelCanvas) SynevanAppContext.Current.CurrentCanvas;

                    // With no current canvas nothing is written, and no message is shown.
                    if (canvas != null)
                    {
                        DxfExporter.Export(canvas, dlg.FileName);
                    }
                }
                catch
                {
                    SynevanMessageBox.Show(MessageBoxImage.Error, Synevan.Localize.Resources.Apl.Win_9);
                }
            }
        }

        /// <summary>
        /// Lets the user pick one or more .g2x projects and hands them to the BatchScheduler.
        /// </summary>
        private void BatchRun_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openFileDlg = new Microsoft.Win32.OpenFileDialog
                                                             {
                                                                 AddExtension = true,
                                                                 CheckPathExists = true,
                                                                 DefaultExt = ".g2x",
                                                                 Filter =
                                                                     SynevanAppContext.AppDisplayName + " " + Synevan.Localize.Resources.Apl.Win_Project + " (*.g2x)|*.g2x",
                                                                 FilterIndex = 0,
                                                                 Title = Synevan.Localize.Resources.Apl.Win_10,
                                                                 Multiselect = true
                                                             };
            /* Open dialog-box */
            if (openFileDlg.ShowDialog().Equals(true))
            {
                // An empty selection after a confirmed dialog is reported as an error.
                if (openFileDlg.FileNames.Length < 1)
                {
                    SynevanMessageBox.Show(MessageBoxImage.Error, Synevan.Localize.Resources.Apl.Win_11);
                }
                else
                {
                    // Execute returning false means the batch was cancelled. The icon is then left
                    // alone and no message is shown.
                    var canceled = !BatchScheduler.Execute(openFileDlg.FileNames);
                    if(canceled)
                        return;
                    // The batch run icon is updated, and the user is told the batch analysis has
                    // started.
                    this.UpdateBatchRunIcon(true, false);
                    SynevanMessageBox.Show(MessageBoxImage.Information, EMessage.Analysis_batch_win);
                }
            }
        }

        
        #endregion Ribbon Tools

        #region Property Panel

        /// <summary>
        /// Handles edits in the settings grid. Only SimpleProperty senders are handled, and an open
        /// project is required, because SynevanProject.Current is used without a null check.
        /// </summary>
        private void SettingsPropertyGrid_ComponentChanged(object sender, System.ComponentModel.Design.ComponentChangedEventArgs e)
        {
            if (sender is SimpleProperty)
            {
                SimpleProperty item = (SimpleProperty)sender;
                PropertyDescriptor property = item.Property;

                // A change to grid spacing or gravity rebuilds the grid on the canvas of each
                // stage that has one.
                if (property.Name == nameof(SynevanProject.GridSpacing) || property.Name == "Gravity")
                {
                    foreach (var child in SynevanProject.Current.Stages)
                    {
                        WelviRelCanvas canvas = GetCanvas(child);

                        if (canvas != null)
                            canvas.UpdateGrid();
                    }
                }

                SynevanProject.Current.IsModified = true;

                // Changes to SynevanParameters components, or to the "Design Approaches" item,
                // reschedule all of the project's stages.
                if (item.ComponentType == typeof(SynevanParameters) || item.Name == "Design Approaches")
                {
                    this.StageManager.RescheduleStages(SynevanProject.Current.Stages);
                }
            }
        }
        
        /// <summary>
        /// Finds the material behind the selection and gives the property grid that material's
        /// CategoryStates, so every selection that resolves to the same material shares one state
        /// object.
        /// </summary>
        private void ThePropertyGrid_SelectionChanged(object sender, EventArgs e)
        {
            Material sharedMaterial = null;
            SynevanPropertyGrid thePropertyGrid = this.ThePropertyTab.ThePropertyGrid;
            var selectedObject = thePropertyGrid.SelectedObject;
            if (thePropertyGrid.SelectedObject is SynevanShape)
            {
                SynevanShape selectedShape = (SynevanShape)thePropertyGrid.SelectedObject;
                // For a shape, a Structural feature's material takes precedence. A Solid feature's
                // material is used only when no Structural feature is found.
                var material = selectedShape.Features.FirstOrDefault(f => f.Value is Structural).Value;
                if (material != null)
                {
                    sharedMaterial = (material as Structural).Material;
                } else if (selectedShape.ContainsFeature(typeof(Solid)))
                {
                    sharedMaterial = (selectedObject as SynevanShape).FeatureOfType<Solid>().Material;
                }

            }
            else if (thePropertyGrid.SelectedObject is Material)
            {
                sharedMaterial = (Material)selectedObject;
            }

            if (sharedMaterial != null)
            {
                CategoryStates categoryStates;

                // A CategoryStates object is created and stored the first time a material is seen,
                // and reused for that material after that.
                if (this.ThePropertyTab.MaterialStates.ContainsKey(sharedMaterial))
                {
                    categoryStates = this.ThePropertyTab.MaterialStates[sharedMaterial];
                }
                else
                {
                    categoryStates = new CategoryStates();
                    this.ThePropertyTab.MaterialStates[sharedMaterial] = categoryStates;
                }

                thePropertyGrid.CategoryState = categoryStates;
            }
            else
            {
                // Selections with no material get no category state.
                thePropertyGrid.CategoryState = null;
            }

            thePropertyGrid.ReloadItems();
            
        }

        /// <summary>
        /// Applies a property grid edit to the current stage. Features on one or more shapes go
        /// through the undo engine and are redrawn. Node coordinates move the node, and material
        /// edits go to the StageManager.
        /// </summary>
        private void ThePropertyGrid_ComponentChanged(object sender, System.ComponentModel.Design.ComponentChangedEventArgs e)
        {
            if (!(sender is SimpleProperty))
            {
                return;
            }

            SynevanPropertyGrid thePropertyGrid = this.ThePropertyTab.ThePropertyGrid;
            var selectedObject = thePropertyGrid.SelectedObject;

            WelviRelCanvas canvas = this.CurrentCanvas;

            if (canvas == null)
            {
                return;
            }

            Stage stage = canvas.Stage;
            SynevanProject.Current.IsModified = true;

            SimpleProperty item = sender as SimpleProperty;

            // updating Synevan shape properties
            if (typeof(SynevanFeature).IsAssignableFrom(item.ComponentType))
            {
                SynevanFeature feature = (SynevanFeature)item.Component;

                // An undo session is started before any memento is pushed for this edit.
                stage.UndoEngine.StartSession();

                // combined shape
                if (selectedObject is CombinedShape)
                {
                    // The shapes are copied into an array, so the loops below are not affected if
                    // the combined shape's collection changes while features are replaced.
                    SynevanShape[] shapes = ((CombinedShape)selectedObject).Shapes.ToArray();

                    // change the load option
                    if (e.NewValue is ELoadOption)
                    {
                        // Every shape that has the edited feature type gets its load option
                        // switched. Its replacement feature is then post-processed.
                        foreach (var shape in shapes)
                        {
                            if (shape.ContainsFeature(feature.GetType()))
                            {
                                SynevanFeature newFeature = ChangeLoadOption(shape.Features[feature.GetType()] as SynevanFeature, canvas);
                                canvas.PostProcessFeatureChange(newFeature.RelatedShape, newFeature);
                            }
                        }

                        stage.ReevaluateMaxLoads(feature.GetType());
                        canvas.UpdateLoadVisuals();

                        // A new CombinedShape over the same shapes is selected, so the grid shows
                        // the replaced feature types.
                        CombinedShape newShapes = new CombinedShape(shapes);
                        thePropertyGrid.SelectedObject = newShapes;
                    }

                    // other changes
                    else
                    {
                        foreach (var shape in shapes)
                        {
                            if (shape.ContainsFeature(feature.GetType()))
                            {
                                // overwrite the feature
                                feature = (SynevanFeature)shape.Features[feature.GetType()];

                                // The old value is read before the write, so the memento can
                                // restore it.
                                PropertyInfo info = feature.GetType().GetProperty(e.Member.Name);

                                var oldValue = info.GetValue(feature, null);
                                var type = info.PropertyType;
                                // For a ValueOrEnum property, the wrapper object is kept and only
                                // its CurrentValue is set to the new value.
                                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(ValueOrEnum<>))
                                {
                                    var nvOrE = info.GetValue(feature, null);
                                    nvOrE.GetType().GetProperty(nameof(ValueOrEnum<double>.CurrentValue)).SetValue(nvOrE, e.NewValue, null);
                                }
                                else
                                {
                                    info.SetValue(feature, e.NewValue, null);
                                }

                                // Each edited feature gets its own Edit memento, holding the
                                // property name, the old value and the new value.
                                FeatureUpdate update = new FeatureUpdate(feature, FeatureUpdate.EOperation.Edit, e.Member.Name, oldValue, e.NewValue);
                                stage.UndoEngine.PushMemento(feature, update);
                            }
                        }

                        // quick fix, required to redraw / replace the features to shapes
                        foreach (var shape in shapes)
                        {
                            // Every shape holding the edited feature type is redrawn after all
                            // values are set, including shapes whose feature was just edited.
                            if (!shape.ContainsFeature(feature.GetType()))
                                continue;
                            feature = (SynevanFeature)shape.Features[feature.GetType()];
                            canvas.PostProcessFeatureChange(shape, feature);
                        }
                    }
                }
                // as single shape is selected
                else
                {
                    // change the load option
                    if (feature is Load && item.PropertyType == typeof(ELoadOption))
                    {
                        // For a single shape, a load option change replaces the Load with its
                        // Fixed or Multiplier counterpart. The maximum loads and load visuals are
                        // then refreshed, and the grid is reloaded to show the new feature.
                        SynevanFeature newFeature = ChangeLoadOption(feature, canvas);

                        stage.ReevaluateMaxLoads(feature.GetType());
                        canvas.UpdateLoadVisuals();

                        canvas.PostProcessFeatureChange(newFeature.RelatedShape, newFeature);

                        thePropertyGrid.ReloadItems();
                    }
                    else
                    {
                        // The grid has already written the value to a single feature, so only the
                        // memento is pushed here, using the event's old and new values.
                        FeatureUpdate update = new FeatureUpdate(feature, FeatureUpdate.EOperation.Edit, e.Member.Name, e.OldValue, e.NewValue);
                        stage.UndoEngine.PushMemento(feature, update);

                        // recreate the visual
                        canvas.PostProcessFeatureChange(feature.RelatedShape, feature);
                    }
                }

                //if max load is affected, recalculate max load
                if (feature is Load)
                {
                    // Maximum loads are reevaluated for the feature's type only when the edited
                    // property is one listed in LoadMagnitudes.
                    if (LoadMagnitudes.Contains(item.Property.Name))
                    {
                        stage.ReevaluateMaxLoads(feature.GetType());
                        canvas.UpdateLoadVisuals();
                    }
                }
                if (feature is FlowBC)
                {
                    // FlowBC features follow the same rule through FlowBCMagnitudes, and then
                    // redraw the flow boundary condition visuals.
                    if (FlowBCMagnitudes.Contains(item.Property.Name))
                    {
                        stage.ReevaluateMaxLoads(feature.GetType());
                        canvas.UpdateFlowBCVisuals();
                    }
                }
            }

            // updating normal shape properties
            else
            {
                // For an X or Y edit of a node, the old and new points are built from the edited
                // coordinate plus the node's current other coordinate. Example: a node at (2, 5)
                // whose X goes from 2 to 3 gives old (2, 5), new (3, 5) and a delta of (1, 0).
                if (item.ComponentType == typeof(Point) && selectedObject is Node)
                {
                    if (item.Name == "X" || item.Name == "Y")
                    {
                        Node selectedNode = selectedObject as Node;

                        Point oldValue = default(Point);
                        Point newValue = default(Point);

                        if (item.Name == "X")
                        {
                            oldValue.X = (double)e.OldValue;
                            newValue.X = (double)e.NewValue;

                            oldValue.Y = newValue.Y = selectedNode.Position.Y;
                        }
                        else
                        {
                            oldValue.Y = (double)e.OldValue;
                            newValue.Y = (double)e.NewValue;

                            oldValue.X = newValue.X = selectedNode.Position.X;
                        }

                        selectedNode.Position = oldValue; // The oldValue needs to be used in the method that manages geometry

                        // Only the node specific to the property grid changes will do this
                        if (!(selectedNode.IsConnector))
                        {
                            // The delta moves the node through MoveNode. The grid focus is then
                            // restored to the edited property, because the move reloads the page.
                            Vector delta = newValue - oldValue;
                            MoveNode(selectedNode, delta, canvas);

                            // Moving to the last focused item after the page reload
                            thePropertyGrid.FocusSimpleProperty(item.Category.Trimmed(), item.Name, true);
                        }

                        // Responsible for updating the point on the property grid
                        else
                        {
                            // For a connector node no move is made, so the position set back above
                            // stays in place and the reload shows it.
                            thePropertyGrid.ReloadItems();
                        }

                    }
                }
                if (item.ComponentType == typeof(Material))
                {
                    // The property name is trimmed before it is compared with the localized names
                    // of material properties.
                    string nameOfProperty = item.Name.Trimmed();
                    Material material = (Material)item.Component;

                    // A change of material type reloads the grid, since the set of properties may
                    // differ, and then processes the material change.
                    if (nameOfProperty == Synevan.Localize.Resources.Dat.Nme_MaterialType)
                    {
                        thePropertyGrid.ReloadItems();
                        StageManager.ProcessMaterialChange(material);

                    }
                    else if (nameOfProperty == Synevan.Localize.Resources.Dat.Nme_Name)
                    {
                        // A name already used by another material is rejected. The old name is
                        // written back, a warning is shown, and the grid is reloaded.
                        if (SynevanProject.Current.Materials.Values.Any(m => m.Name.Equals(e.NewValue) && m != material))
                        {
                            material.Name = (string)e.OldValue;
                            SynevanMessageBox.Show(MessageBoxImage.Warning, Synevan.Localize.Resources.Apl.Win_12);
                            thePropertyGrid.ReloadItems();
                        }
                        else
                        {
                            this.MaterialsTab.UpdateMaterialButton(material);
                        }
                       
                    }
                    else if (nameOfProperty == Synevan.Localize.Resources.Dat.Nme_Color)
                    {
                        // A color change updates the material button and rebuilds the graph
                        // visuals on each stage's canvas, so shapes using the material are drawn
                        // again.
                        this.MaterialsTab.UpdateMaterialButton(material);
                        foreach (var child in SynevanProject.Current.Stages)
                        {
                            WelviRelCanvas otherCanvas = GetCanvas(child);

                            if (otherCanvas != null)
                            {
                                otherCanvas.GenerateVisualsForGraph(false);
                            }
                        }
                    }
                    else
                    {
                        // Any other material property is passed to ProcessMaterialChange, and the
                        // method then returns.
                        StageManager.ProcessMaterialChange(material);
                        return;
                    }
                }
                else if (item.ComponentType == typeof(MaterialType))
                {
                    // Edits whose component type is MaterialType pass the component to
                    // ProcessMaterialChange as a Material.
                    var soilType = (Material)item.Component;
                    StageManager.ProcessMaterialChange(soilType);
                }
            }
        }

        /// <summary>
        /// Swaps a load between its Fixed and Multiplier forms, for concentrated, distributed and
        /// body loads. Any other feature returns null and changes nothing.
        /// </summary>
        private static SynevanFeature ChangeLoadOption(SynevanFeature feature, WelviRelCanvas canvas)
        {
            Load newFeature;

            if (feature is FixedConcentratedLoad)
            {
                newFeature = (feature as ConcentratedLoad).CloneAs(typeof(MultiplierConcentratedLoad));
            }
            else if (feature is MultiplierConcentratedLoad)
            {
                newFeature = (feature as ConcentratedLoad).CloneAs(typeof(FixedConcentratedLoad));
            }
            else if (feature is FixedDistributedLoad)
            {
                newFeature = (feature as DistributedLoad).CloneAs(typeof(MultiplierDistributedLoad));
            }
            else if (feature is MultiplierDistributedLoad)
            {
                newFeature = (feature as DistributedLoad).CloneAs(typeof(FixedDistributedLoad));
            }
            else if (feature is FixedBodyLoad)
            {
                newFeature = (feature as BodyLoad).CloneAs(typeof(MultiplierBodyLoad));
            }
            else if (feature is MultiplierBodyLoad)
            {
                newFeature = (feature as BodyLoad).CloneAs(typeof(FixedBodyLoad));
            }
            else
            {
                return null;
            }

            // remove old feature
            SynevanShape shape = feature.RelatedShape;

            // The clone is attached to the same shape before the old feature is removed through
            // the canvas. It is then stored under its own type in the shape's Features.
            newFeature.RelatedShape = shape;
            canvas.RemoveFeature(shape, feature);
            shape.Features[newFeature.GetType()] = newFeature;

            // The addition of the replacement is recorded as an Add memento on the stage's undo
            // engine.
            FeatureUpdate update = new FeatureUpdate(newFeature, FeatureUpdate.EOperation.Add, null);
            canvas.Stage.UndoEngine.PushMemento(newFeature, update);
            
            return newFeature;
        }

        #endregion Property Panel

        #region Tab Tools

        private void Undo_Click(object sender, RoutedEventArgs e)
        {
            this.PerformUndo();
        }

        private void Redo_Click(object sender, RoutedEventArgs e)
        {
            this.PerformRedo();
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            this.TheApplicationMenu.Save_Click(sender, e);
        }

        private void ShowGrid_Click(object sender, RoutedEventArgs e)
        {
            // Toggles the grid flag on the geometry tab.
            GeometryTab.ShowGrid = !GeometryTab.ShowGrid;
        }

        private void Tool_Click(object sender, RoutedEventArgs e)
        {
            GeometryTab.Tool_Click(sender, e);
        }

        private void ZoomAll_Click(object sender, RoutedEventArgs e)
        {
            GeometryTab.ZoomAll_Click(sender, e);
        }

        /// <summary>
        /// Toggles load labels, then rebuilds the visuals on each stage's canvas. The result
        /// renderer is also redrawn, but only for stages that already have results.
        /// </summary>
        private void ShowLoadLabels_Click(object sender, RoutedEventArgs e)
        {
            ShowLoadLabels = !ShowLoadLabels;

            foreach (var child in SynevanProject.Current.Stages)
            {
                WelviRelCanvas canvas = GetCanvas(child);

                if (canvas != null)
                {
                    canvas.GenerateVisualsForGraph(true);

                    if (canvas.Stage.Result.Count > 0)
                    {
                        canvas.ResultRenderer.InvalidateVisual();
                    }
                }
            }
        }

        #endregion Tab Tools

        #region Document Pane
        /// <summary>
        /// Switches the current stage when another document tab is selected
        /// </summary>
        private void TheDocumentPane_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                if (e.AddedItems[0] is DocumentContent)
                {
                    // Before leaving the previous document, its canvas finishes any drag, passing
                    // whether drawing or editing was in progress. Its selection is then cancelled
                    // and its clipboard shapes are cleared.
                    if (e.RemovedItems.Count > 0 && e.RemovedItems[0] is DocumentContent)
                    {
                        WelviRelCanvas removedCanvas = GetCanvas((((DocumentContent)e.RemovedItems[0])).DataContext);

                        if (removedCanvas != null)
                        {
                            FinishDragging(removedCanvas, this.DuringDrawing || this.DuringEditing);
                            CancelSelection(removedCanvas);
                            removedCanvas.SetClipboardShapes(null);
                        }
                    }

                    var addedStage = ((DocumentContent)e.AddedItems[0]).DataContext as Stage;

                    // The StageManager switches to the newly selected document's stage, and the
                    // undo and redo buttons are refreshed for that stage's history.
                    StageManager.SwitchStage(addedStage);
                    UpdateUndoRedoButtons();

                    // While the Paste tool is active, the clipboard shapes move to the new canvas,
                    // with its clipboard layer hidden until the pointer places them.
                    if (CurrentTool == ETool.Paste)
                    {
                        WelviRelCanvas canvas = GetCanvas(addedStage);
                        canvas.ClipboardCanvas.Visibility = Visibility.Hidden;
                        canvas.SetClipboardShapes(ClipboardShapes);
                    }
                }
                else if ((e.AddedItems[0] is DockableContent))
                {
                    // A tool pane dropped into the document pane is removed from it and shown as a
                    // floating window instead.
                    var undockedTools = e.AddedItems[0];
                    (TheDocumentPane.Items).Remove(undockedTools);

                    ((DockableContent)undockedTools).ShowAsFloatingWindow(true);

                }
            }
            // The event is always marked handled, so this selection change does not reach handlers
            // further up the element tree.
            e.Handled = true;
        }
        #endregion Document Pane



    }
}
