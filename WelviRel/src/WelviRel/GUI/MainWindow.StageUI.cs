/*
 * Builds and maintains the WPF user interface for a project's stages: it resets the ribbon, panes
 * and progress logs when a project is loaded, and creates one canvas document tab plus one results
 * ribbon tab per stage. It also renders stage canvases into frozen bitmaps, refreshes canvases
 * after material or grid changes, and handles tool cancellation, selection clearing and dialog
 * placement. InitializeProjectUI is expected to run before stages are added with
 * InitializeStageUI, since it clears the existing documents and rebinds the stage list. Several
 * methods locate a stage's canvas through GetCanvas, and the three report-image methods share the
 * stageBitmapRender field, so the last renderer created is the one reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Controls.Ribbon;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Threading;
using Application = System.Windows.Application;
using Binding = System.Windows.Data.Binding;
using ContextMenu = System.Windows.Controls.ContextMenu;
using MenuItem = System.Windows.Controls.MenuItem;
using Orientation = System.Windows.Controls.Orientation;

using AvalonDock;

using Synevan;
using Synevan.App;
using Synevan.App.Data;
using Synevan.Common;
using Synevan.GUI;
using Synevan.Data;
using WelviRel.Data;
using Synevan.Shapes;
using Synevan.Shared;

namespace WelviRel.GUI
{
    public sealed partial class MainWindow : RibbonWindow
    {
        #region PUBLIC METHODS -------------------------------------------------------------------

        /// <summary>
        /// Initializes the U/I for the project.
        /// </summary>
        public void InitializeProjectUI()
        {
            // close all documents (the canvases)
            CleanProjectUI();

            // Re-enables the ribbon and hides the image toggle; setting Height to 0 as well as
            // Hidden keeps the hidden button from taking layout space.
            IsRibbonEnabled = true;
            GeometryTab.ShowImageButton.Visibility = Visibility.Hidden;
            GeometryTab.ShowImageButton.Height = 0;
            GeometryTab.ShowImage = false;

            // The stage manager buttons are enabled only after a project exists, since they act on
            // SynevanProject.Current.
            StageManager.StageMgrButtons.IsEnabled = true;


            // bind the canvas's stages to the stageManager listview
            StageManager.ListViewStages.ItemsSource = SynevanProject.Current.Stages;

            // bind the settings property grid to the project
            TheSettingsTab.SettingsPropertyGrid.SelectedObject = SynevanProject.Current;

            // set the stage manager to active
            StageManagerTab.ContainerPane.SelectedItem = StageManagerTab;

            // Material ribbon entries are rebuilt from the newly loaded project so they do not
            // show materials from the previous one.
            MaterialsTab.GenerateMaterialRibbonInfo();


            // update the title
            Title = "[new] - " + SynevanAppContext.AppDisplayName + " v" + AppInfo.FileVersion;

            // The canvas background comes from the application screen settings rather than the
            // project, so it is the same for every project.
            TheResizingPanel.Background = SynevanAppContext.Current.AppSettings.ScreenSettings.CanvasBackground;
            // Each call to InitializeProjectUI subscribes another handler to MaterialCreated, so
            // new materials created later in the project are registered with the materials tab as
            // they appear.
            SynevanProject.Current.MaterialCreated += delegate (object sender, EventArgs args)
            {
                // The sender is expected to be the new Material; the "as" cast gives null if it is
                // anything else.
                var material = sender as Material;
                MaterialsTab.RegisterNewMaterial(material);
            };

            /// GENERATE LOG FOR PROGRESS
            /// ---------------------------------

            var logItems = Synevan.Shared.LogTextBuilder.Default.Items.Select(i =>
                new
                {
                    Item = i,
                    Cat = EProgressPage.None.ParseToEnum(i.Category)
                }).ToArray();

            // Each log line is routed by its mapped category: items mapped to None become the
            // general log, Solver items the solver log, and Messages items the message list, all
            // joined with newlines; items with any other category are not shown on these pages.
            ProgressState.LastProgressLog = string.Join(Environment.NewLine, logItems.Where(i => i.Cat == EProgressPage.None).Select(i => i.Item.Text));
            ProgressState.LastProgressSolver = string.Join(Environment.NewLine, logItems.Where(i => i.Cat == EProgressPage.Solver).Select(i => i.Item.Text));
            // Message lines keep their severity both as an image type and as a ready-made icon, so
            // the progress dialog can show them without converting the severity again.
            ProgressState.LastProgressMessages = logItems.Where(i => i.Cat == EProgressPage.Messages).Select(
                i => new Synevan.Analysis.AnalysisProgressState.MessageLine()
                {
                    Message = i.Item.Text,
                    ImageType = i.Item.Severity.ToProgressIcon(),
                    Icon = ProgressDialog.GetImage(i.Item.Severity.ToProgressIcon()),
                }).ToList();

            // ToList never returns null, so in practice this block always runs, and an empty list
            // just leaves CriticalIcon null.
            if (ProgressState.LastProgressMessages != null)
            {
                // The critical icon is taken from the last message that has an image type, so a
                // later, milder message overrides an earlier, more severe one.
                ProgressState.CriticalIcon = ProgressState.LastProgressMessages.LastOrDefault(i => i.ImageType.HasValue)?.ImageType;
            }
        }

        /// <summary>
        /// Resets the utility buttons for the given stage and switches the canvas to that stage.
        /// </summary>
        /// <param name="stage"></param>
        /// <param name="select">True if the UI should be initialized in selected or activate mode. 
        /// Typically only init the first stage in selected mode, all other stages should use Select=false.
        /// </param>
        /// <param name="insertAfter">-1 = append to the end, -2 = insert at the front, other value = insert after specified index</param>
        public void InitializeStageUI(Stage stage, bool select = true, int insertAfter = -1)
        {
            // The canvas is sized from the project's boundaries, so every stage canvas of one
            // project has the same extent.
            ContentControl greenCanvas = CreateNewCanvas(stage, SynevanProject.Current.Boundaries.Width, SynevanProject.Current.Boundaries.Height);

            // The stage becomes the DataContext of its document tab; ActivateStageCanvas and
            // GetCanvas later find a stage's document from this content.
            var TheCanvasDocumentTab = new DocumentContent
            {
                DataContext = stage,
                Content = greenCanvas
            };

            // A one-way binding to the stage's Name keeps the tab title current when the stage is
            // renamed, without the tab writing back to the stage.
            var TheBinding = new Binding
            {
                Mode = BindingMode.OneWay,
                Source = stage,
                Path = new PropertyPath("Name")
            };

            TheCanvasDocumentTab.SetBinding(ManagedContent.TitleProperty, TheBinding);

            // The stage manager updates how this stage is presented before its tab exists in the
            // pane.
            StageManager.UpdatePresentationState(stage);

            // The insertAfter values choose the position: -1 appends, -2 puts the tab first, and
            // any other value inserts right after that index, for example insertAfter = 2 places
            // the new tab at index 3.
            if (insertAfter == -1)
            {
                TheDocumentPane.Items.Add(TheCanvasDocumentTab);
            }
            else if (insertAfter == -2)
            {
                TheDocumentPane.Items.Insert(0, TheCanvasDocumentTab);
            }
            else
            {
                TheDocumentPane.Items.Insert(insertAfter + 1, TheCanvasDocumentTab);
            }

            // Only one stage should normally be opened in select mode; the others are activated,
            // which leaves the selected tab as it is.
            if (select)
            {
                this.TheDocumentPane.SelectedItem = TheCanvasDocumentTab;
            }
            else
            {
                TheCanvasDocumentTab.Activate();
            }

            // The cast gives null if the content is not an WelviRelCanvas, and then the next line
            // throws.
            WelviRelCanvas canvas = greenCanvas.Content as WelviRelCanvas;
            // UpdateLayout forces a layout pass so the canvas has real sizes before ZoomToFit
            // measures it.
            canvas.UpdateLayout();
            // The axis of symmetry line is shown only for axisymmetric stages.
            canvas.TheGrid.ShowAxisOfSymmetry = stage.Dimensionality == EDimensionality.Axisymmetric;
            // A stage with at least one result opens in the deformed view; a stage with no results
            // opens undeformed.
            canvas.ResultView = stage.Result.Count > 0 ? SynevanCanvasBase.EResultView.Deformed : SynevanCanvasBase.EResultView.Undeformed;
            canvas.ZoomToFit(ShowResults);
            // Each stage gets its own results ribbon tab, which is given the stage and its canvas
            // and uses the main ribbon's font.
            var resultsTab = new ResultsRibbonTab(stage, canvas)
            {
                Header = Synevan.Localize.Resources.Apl.Win_Results,
                KeyTip = "R",
                Visibility = Visibility.Visible,
                FontFamily = MainRibbon.FontFamily
            };
            // The results tab is enabled and disabled together with the whole ribbon through the
            // IsRibbonEnabled property.
            resultsTab.SetBinding(IsEnabledProperty, new Binding { Source = this, Path = new PropertyPath("IsRibbonEnabled") });
            // The deformation slider is bound two-way to the window's CollectiveDeformation
            // property, so every results tab shares one deformation value and moving any slider
            // changes it for all.
            resultsTab.DeformationSlider.SetBinding(ResultDeformationSlider.ValueProperty, new Binding { Source = this, Path = new PropertyPath(MainWindow.CollectiveDeformationProperty.Name), Mode = BindingMode.TwoWay });
            resultsTab.InitializeResultRibbon();
            // The tab is registered with the stage manager before it is added to the ribbon, which
            // lets the stage manager show the tab that belongs to the selected stage.
            StageManager.AddResultRibbonTab(stage, resultsTab);


            MainRibbon.Items.Add(resultsTab);

            // Result_Tab always holds the tab of the most recently initialized stage, whether or
            // not it was selected.
            Result_Tab = resultsTab;

            if (select)
            {
                // Selecting the initial stage also resets the tool to Select.
                StageManager.SelectInitialStage(stage, ETool.Select);

                // If a results tab was showing, the ribbon returns to its first tab so the new
                // stage does not open on another stage's results.
                if (MainRibbon.SelectedItem is ResultsRibbonTab) MainRibbon.SelectedIndex = 0;
                
                UpdateUndoRedoButtons();
                // Undo and redo buttons are refreshed before the canvas is activated, so they
                // reflect the new stage's history.
                ActivateStageCanvas(stage);
            }

            //Update the green Canvas if the Stage Name changes
            stage.PropertyChanged += StageManager.StageOnPropertyChanged;

            // hook up mouse events for new Canvas
            canvas.MouseMove += this.CursorMouseMove;
            // The same cursor handlers are attached to both the inner canvas and its container, so
            // mouse actions over either part reach the window.
            canvas.MouseLeave += this.CursorMouseLeave;
            canvas.MouseDown += this.CursorMouseDown;
            canvas.MouseUp += this.CursorMouseUp;
            canvas.MouseWheel += this.CursorMouseWheel;
            canvas.Drop += this.Canvas_Drop;

            greenCanvas.MouseMove += this.CursorMouseMove;
            greenCanvas.MouseLeave += this.CursorMouseLeave;
            // The container uses PreviewMouseDown, so the window sees a mouse press on the
            // container before its children handle it.
            greenCanvas.PreviewMouseDown += this.CursorMouseDown;
            greenCanvas.MouseUp += this.CursorMouseUp;
            greenCanvas.MouseWheel += this.CursorMouseWheel;
            greenCanvas.Drop += this.Canvas_Drop;

            // Container size changes are routed to Container_SizeChanged so the window can react
            // to the document being resized.
            greenCanvas.SizeChanged += Container_SizeChanged;
        }
        
        /// <summary>
        /// updates the critical results text blocks (title and the content)
        /// </summary>
        /// <param name="stage"></param>
        public void UpdateCriticalResults(Stage stage)
        {
            // clear formatted text
            CriticalResults.FormattedText = null;
            // Both text forms and the status line are cleared first, so every path below starts
            // from an empty display.
            CriticalResults.Text = null;
            StatusResults.Foreground = Brushes.Black;
            StatusResults.Text = "";

            // no stage active
            if (stage == null)
            {
                // With no active stage the status is left empty and the placeholder text Win_15 is
                // shown.
                StatusResults.Foreground = Brushes.Black;
                StatusResults.Text = "";
                CriticalResults.Text = Synevan.Localize.Resources.Apl.Win_15;

                return;
            }

            // check if we have run the solver already
            if (stage.IsLoaded)
            {
                // results are loaded, incomplete results
                if (stage.Result.Count == 0)
                {
                    // A loaded stage with no results shows the same placeholder as having no
                    // stage.
                    StatusResults.Foreground = Brushes.Black;
                    StatusResults.Text = "";
                    CriticalResults.Text = Synevan.Localize.Resources.Apl.Win_15;
                    return;
                }

                // failed to complete
                if (stage.RunFlag == ERunFlag.Failed || stage.RunFlag == ERunFlag.Partial)
                {
                    // Failed and partial runs are shown in red with Win_16, but their critical
                    // results are still built and shown, since a partial run can hold useful
                    // values.
                    StatusResults.Foreground = Brushes.Red;
                    StatusResults.Text = Synevan.Localize.Resources.Apl.Win_16;
                    CriticalResults.FormattedText = new CriticalResultTextBuilder(SynevanProject.Current, stage).ToString();
                    return;
                }

                // Any other run flag counts as a success and is shown in green with Win_17; a
                // stage that is not loaded keeps the cleared display.
                StatusResults.Foreground = Brushes.Green;
                StatusResults.Text = Synevan.Localize.Resources.Apl.Win_17;
                CriticalResults.FormattedText = new CriticalResultTextBuilder(SynevanProject.Current, stage).ToString();
            }
        }
        /// <summary>
        /// exports the canvas to a bitmap
        /// </summary>
        /// <param name="surface"></param>
        /// <param name="surface2"></param>
        /// <param name="customDraw"></param>
        /// <returns></returns>
        public static BitmapSource SaveCanvasToBitmap(FrameworkElement surface, FrameworkElement surface2 = null, Action<DrawingContext> customDraw = null, int? height = null)
        {
            // The bitmap takes the larger width and height of the two surfaces, for example
            // 800x600 and 1000x500 give 1000x600, so neither is clipped.
            var renderSize = new Size(surface.ActualWidth, surface.ActualHeight);
            if (surface2 != null) renderSize = new Size(Math.Max(renderSize.Width, surface2.Width), Math.Max(renderSize.Height, surface2.Height));

            // Measure and Arrange lay the surface out at the render size, because
            // RenderTargetBitmap draws the current layout, which may be stale or empty otherwise.
            surface.Measure(renderSize);
            surface.Arrange(new Rect(renderSize));

            // The bitmap uses 96 DPI so one device-independent unit equals one pixel, and Pbgra32
            // because RenderTargetBitmap requires a premultiplied BGRA format.
            var rtb = new RenderTargetBitmap(
                (int)renderSize.Width,
                (int)renderSize.Height,
                96,
                96, PixelFormats.Pbgra32);
            // Surfaces are drawn in order: the main surface first, then surface2 over it, then any
            // custom drawing on top.
            rtb.Render(surface);

            if (surface2 != null)
            {
                // The second surface is laid out at its own Width and Height, not the combined
                // size.
                renderSize = new Size(surface2.Width, surface2.Height);
                surface2.Measure(renderSize);
                surface2.Arrange(new Rect(renderSize));
                rtb.Render(surface2);
            }

            if (customDraw != null)
            {
                // Custom drawing is done into a separate DrawingVisual and then rendered over the
                // bitmap, so callers can add overlay text without changing the surface.
                var addtl = new DrawingVisual();
                using (var dc = addtl.RenderOpen())
                    customDraw(dc);

                rtb.Render(addtl);
            }

            // When a height is given, the bitmap is passed through ResizeBitmap with that height;
            // otherwise the full-size bitmap is used.
            BitmapSource final = height != null ? ResizeBitmap(rtb, height.Value) : rtb;

            // convert bitmap to BitmapImage

            BitmapImage bitImage = new BitmapImage();

            // The bitmap is encoded to PNG in memory and decoded again as a BitmapImage.
            using (Stream stream = new MemoryStream())
            {
                PngBitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(final));
                encoder.Save(stream);

                bitImage.BeginInit();
                // OnLoad reads the whole stream during EndInit, so the image stays valid after the
                // using block disposes the stream.
                bitImage.CacheOption = BitmapCacheOption.OnLoad;
                bitImage.StreamSource = stream;
                bitImage.EndInit();
                // Freezing makes the image read-only, so it can be used from threads other than
                // the one that created it.
                bitImage.Freeze();
            }

            // The returned image is the decoded PNG, not the RenderTargetBitmap itself.
            return bitImage;
        }

        /// <summary>
        /// Get the image visualization of the stage as a bitmap source
        /// </summary>
        /// <param name="stage"></param>
        /// <returns></returns>
        public BitmapSource GetStageBitmap(Stage stage)
        {
            // The canvas found for the stage is temporarily changed here and put back before
            // returning: zoom, grid, quadrant and an added overlay.
            var surface = this.GetCanvas(stage);

            // keep grid? - remove limits on grid
            bool showGrid = GeometryTab.ShowGrid;
            // The current zoom is saved because ZoomToFit below changes it for the snapshot.
            double oldZoom = surface.ZoomFactor;

            surface.ZoomToFit(ShowResults);
            GeometryTab.ShowGrid = true; // temporarily show the grid

            // Showing only one quadrant of the grid limits the grid drawn in the exported image;
            // it is switched off again after rendering.
            surface.TheGrid.ShowOnlyQuadrant = true;

            // insert numbers
            Canvas numberCanvas = new Canvas()
            {
                Width = surface.ActualWidth,
                Height = surface.ActualHeight,
                Visibility = Visibility.Visible
            };

            // The font size is divided by the scaled zoom so the numbers keep the same on-screen
            // size, for example a scaled zoom of 2 gives 16 / 2 = 8 units.
            double fontSize = 16 / surface.ScaledZoomFactor;
            // Node and circle-edge numbers use the node-number brush from the current settings, so
            // they match the colors on screen.
            Brush nodeNumbBrush = SynevanAppContext.Current.CurrentSettings.NodeNumber;
            FontFamily font = new FontFamily("Arial");
            // One shared ScaleTransform flips each label vertically, so that text stays upright on
            // a canvas whose Y axis is flipped.
            var scaleY = new ScaleTransform(1, -1);

            // Each node gets a label placed half a font size to the right of and below its scaled
            // position, with the scale factor of 1024 applied to its coordinates.
            foreach (Node node in stage.Data.Nodes)
            {
                numberCanvas.Children.Add(new TextBlock()
                {
                    Text = node.ID.ToString(CultureInfo.InvariantCulture),
                    Foreground = nodeNumbBrush,
                    FontFamily = font,
                    FontSize = fontSize,
                    Margin = new Thickness((node.Position.X * 1024) + fontSize / 2, (node.Position.Y * 1024) - fontSize / 2, 0, 0),
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Top,
                    RenderTransform = scaleY
                });
            }
            // Only circular edges are numbered; their label sits at the rightmost point of the
            // circle, center plus radius on X, using the same scale factor.
            foreach (Edge edge in stage.Data.Edges.Where(e => e.IsCircle))
            {
                Vector pos = ((Vector)edge.Center + new Vector(edge.Radius, 0)) * 1024;

                numberCanvas.Children.Add(new TextBlock()
                {
                    Text = edge.ID.ToString(CultureInfo.InvariantCulture),
                    Foreground = nodeNumbBrush,
                    FontFamily = font,
                    FontSize = fontSize,
                    Margin = new Thickness(pos.X + fontSize / 2, pos.Y, 0, 0),
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Top,
                    RenderTransform = scaleY
                });
            }
            // The number overlay is added as a child of the canvas so it is included when the
            // canvas is rendered.
            surface.Children.Add(numberCanvas);

            // update the scalebar
            UpdateAllCanvases(surface);

            // The canvas's parent container is rendered, not the canvas itself, so everything
            // drawn on the container is in the image too.
            ContentControl contentControl = (surface.Parent as ContentControl);

            // render the image
            var result = MainWindow.SaveCanvasToBitmap(contentControl, customDraw: ctx =>
            {
                // The license text is drawn only when it has visible characters; its size follows
                // the image diagonal, for example 800x600 gives a diagonal of 1000, a size of 1000
                // / 1000 * 9 = 9, and text of 9 * 1.3 = 11.7.
                if (!string.IsNullOrWhiteSpace(LicenseText.Text))
                {
                    var size = new Size(contentControl.ActualWidth, contentControl.ActualHeight);
                    fontSize = new Vector(size.Width, size.Height).Length / 1e3 * 9;
                    FormattedText licenseText = new FormattedText(LicenseText.Text, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, new Typeface("Arial"), fontSize * 1.3, SynevanAppContext.Current.CurrentSettings.NotSelectedBrush);
                    ctx.DrawText(licenseText, new Point(10, 10));
                }
            });

            // remove node numbers and scalebar from view
            GeometryTab.ShowGrid = showGrid;
            // After rendering, the grid setting, the quadrant limit and the overlay are restored,
            // so the snapshot does not change the user's view.
            surface.TheGrid.ShowOnlyQuadrant = false;
            surface.Children.Remove(numberCanvas);

            // restore the previous zoom factor
            surface.ZoomFactor = oldZoom;

            // The returned bitmap was rendered with the fitted zoom, before the old zoom was
            // restored.
            return result;
        }

        /// <summary>
        /// Each call creates a new renderer for this stage, image settings and result view, and
        /// keeps it in stageBitmapRender for the calls below.
        /// </summary>
        public BitmapSource GetStageImage(Stage stage, ReportImage reportImage, SynevanCanvasBase.EResultView eResultView)
        {
            this.stageBitmapRender = new StageBitmapRender(stage, reportImage, eResultView, new CriticalResultTextBuilder(SynevanProject.Current, stage));
            return this.stageBitmapRender.GetStageImage();
        }
        /// <summary>
        /// Reuses the last renderer created by GetStageImage or GetContentControl and returns null
        /// if none has been created yet.
        /// </summary>
        public BitmapSource GetStageImage()
        {
            return this.stageBitmapRender?.GetStageImage();
        }
        /// <summary>
        /// Creates and keeps a new renderer like GetStageImage, but returns its document content
        /// instead of a bitmap.
        /// </summary>
        public DocumentContent GetContentControl(Stage stage, ReportImage reportImage, SynevanCanvasBase.EResultView eResultView) 
        {
            this.stageBitmapRender = new StageBitmapRender(stage, reportImage, eResultView, new CriticalResultTextBuilder(SynevanProject.Current, stage));
            return this.stageBitmapRender.GetDocumentContent();
        }
        /// <summary>
        /// Updates the given document pane through the last renderer; the result is false, and
        /// nothing changes, when no renderer has been created yet.
        /// </summary>
        public bool UpdateDocumentPane(DocumentContent DocumentContent, ReportImage reportImage, bool showGrid) 
        {
            if (this.stageBitmapRender != null)
            {
                this.stageBitmapRender.UpdateDocumentPane(DocumentContent, reportImage, showGrid);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Get the image visualization of the stage as a bitmap source
        /// </summary>
        /// <param name="stage"></param>
        /// <returns></returns>
        public BitmapSource GetStageResultFigureBitmap(ContentControl canvas)
        {
            // Unlike GetStageBitmap, this renders the canvas's container as it is now, with no
            // zoom or grid changes and no number overlay.
            ContentControl contentControl = (canvas.Parent as ContentControl);

            // render the image
            var result = MainWindow.SaveCanvasToBitmap(contentControl, customDraw: ctx =>
            {
                // Same license overlay as in GetStageBitmap: the size follows the diagonal of the
                // container's actual size and the text is drawn at (10, 10).
                if (!string.IsNullOrWhiteSpace(LicenseText.Text))
                {
                    var size = new Size(contentControl.ActualWidth, contentControl.ActualHeight);
                    var fontSize = new Vector(size.Width, size.Height).Length / 1e3 * 9;

                    FormattedText licenseText = new FormattedText(LicenseText.Text, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, new Typeface("Arial"), fontSize * 1.3, SynevanAppContext.Current.CurrentSettings.NotSelectedBrush);
                    ctx.DrawText(licenseText, new Point(10, 10));
                }
            });

            // The bitmap has the container's actual size, because no height is passed for
            // resizing.
            return result;
        }

        /// <summary>
        /// Obtains the center of the viewport for the active canvas.
        /// </summary>
        /// <returns></returns>
        public Point GetCanvasCenter(Stage stage, Point point)
        {
            // The canvas computes its current center from the given point.
            var canvas = this.GetCanvas(stage);
            return canvas.GetCurrentCenter(point);
        }

        public double GetCanvasZoomFactor(Stage stage)
        {
            // Returns the zoom factor of the stage's canvas as it is now.
            var canvas = this.GetCanvas(stage);
            return canvas.ZoomFactor;
        }

        /// <summary>
        /// Changes the color of select geometries to have the correct material
        /// </summary>
        public void UpdateMaterialBrushForVisuals()
        {
            // For each material every document is visited, so each canvas is regenerated once per
            // project material, even when no face uses that material.
            foreach (Material material in SynevanProject.Current.Materials.Values)
            {
                foreach (DocumentContent content in TheDockingManager.Documents)
                {
                    // Each document's content is taken as a ContentControl whose content resolves
                    // to a canvas with a stage.
                    WelviRelCanvas canvas = this.GetCanvas(((ContentControl) content).Content);
                    Graph graph = canvas.Stage.Data;

                    // A HashSet collects the edges of every matching face, so an edge shared by
                    // two faces is regenerated only once.
                    HashSet<Edge> edgesToUpdate = new HashSet<Edge>();

                    foreach (Face face in graph.Faces)
                    {
                        // A face is updated only if it is solid, has a Solid feature whose
                        // material is the current one, and already has a visual.
                        if (face.Type != FaceType.Solid || !face.ContainsFeature(typeof(Solid)) ||
                            face.FeatureOfType<Solid>().Material != material || !face.HasVisual()) continue;

                        // Refreshing the fill binding target makes the face pick up the material's
                        // current brush without rebuilding the face.
                        face.GetVisual().GetBindingExpression(Shape.FillProperty)?.UpdateTarget();

                        IEnumerable<Edge> edges = face.Edges.Select(edge => edge.Edge);
                        edgesToUpdate.UnionWith(edges);
                    }

                    // The collected edges are rebuilt, because their look depends on the faces
                    // they border.
                    canvas.GenerateAllVisualsForShapes(edgesToUpdate, true, false);
                    canvas.UpdateLayout();
                }
            }
        }

        /// <summary>
        /// Updates the grid and all element visuals for all canvases.
        /// </summary>
        public void UpdateAllCanvases(WelviRelCanvas canvas = null)
        {
            // update all documents?
            if (canvas == null)
            {
                // With no canvas given, every stage of the current project is updated; stages with
                // no canvas are skipped, and with no project nothing happens.
                if (SynevanProject.Current != null)
                {
                    foreach (Stage stage in SynevanProject.Current.Stages)
                    {
                        WelviRelCanvas c = this.GetCanvas(stage);
                        if (c != null)
                        {
                            // Each canvas updates its grid, regenerates the visuals for its graph
                            // and forces the result renderer to redraw.
                            c.UpdateGrid();
                            c.GenerateVisualsForGraph(false);
                            c.ResultRenderer.InvalidateVisual();
                        }
                    }
                }
            }
            else
            {
                canvas.UpdateGrid();
                canvas.GenerateVisualsForGraph(false);
                canvas.ResultRenderer.InvalidateVisual();
                // Invoking an empty delegate at ApplicationIdle blocks until the dispatcher has
                // run all higher-priority work, such as layout and rendering, so the updated
                // canvas is drawn before this returns, which GetStageBitmap relies on before
                // taking its snapshot.
                this.Dispatcher.Invoke(DispatcherPriority.ApplicationIdle, new Action(delegate { }));
            }
        }

        /// <summary>
        /// Cancels current modal operator with escape requested.
        /// </summary>
        public void EscapeCurrentTool(WelviRelCanvas canvas)
        {
            // While a shape is being drawn, Escape only ends the drag, passing true, and the
            // current tool stays active.
            if (DuringDrawing)
            {
                FinishDragging(canvas, true);
            }
            else
            {
                switch (CurrentTool)
                {
                    // With the Select tool, Escape clears the selection and ends any drag, also
                    // passing true.
                    case ETool.Select:
                        CancelSelection(canvas);
                        FinishDragging(canvas, true);
                        break;
                    // With Paste, Escape removes the shapes waiting on the canvas clipboard.
                    case ETool.Paste:
                        canvas.SetClipboardShapes(null);
                        break;
                    // Zoom, Move, Copy, Scale and Rotate need no cleanup here, while every other
                    // tool ends the drag with false.
                    case ETool.Zoom:
                    case ETool.Move:
                    case ETool.Copy:
                    case ETool.Scale:
                    case ETool.Rotate:
                        break;
                    default:

                        this.FinishDragging(canvas, false);
                        break;
                }

                // When nothing was being drawn, Escape always returns to the Select tool.
                CurrentTool = ETool.Select;
            }

            // Drag participants are cleared on both paths, so a later drag never reuses shapes
            // from a cancelled one.
            DragParticipants = null;
        }

        /// <summary>
        /// Sets the cursor icon in the ribbon.
        /// </summary>
        /// <param name="EtoolValue"></param>
        public void SetCursorIcon(string EtoolValue)
        {
            // set new tool
            if (EtoolValue == "pan")
            {
                // Only the exact value "pan" selects the Pan tool; any other value, including
                // null, selects Select.
                CurrentTool = ETool.Pan;
            }
            else
            {
                CurrentTool = ETool.Select;
            }
        }

        /// <summary>
        /// Cancels the current selection.
        /// </summary>
        public void CancelSelection(WelviRelCanvas canvas)
        {
            // The ribbon's selection flag is cleared even when no canvas can be found.
            GeometryTab.HasSelection = false;

            if (canvas == null)
            {
                // With no canvas given, the current canvas is used; if there is still none, the
                // selection list is left as it is.
                canvas = CurrentCanvas;
            }

            // null canvas?
            if (canvas == null)
            {
                return;
            }

            // The list is copied with ToArray before looping, so marking shapes as not selected
            // cannot change the list being looped over.
            foreach (Synevan.Shapes.SynevanShape selected in SelectedObjects.ToArray())
            {
                MarkShapeAsSelected(selected, false);
            }

            SelectedObjects.Clear();
            // The layout is updated before the adorner is refreshed, so the adorner sees the
            // deselected shapes, and then the property grid drops the old selection.
            canvas.UpdateLayout();
            this.UpdateShapeAdorner(canvas);
            ThePropertyTab.UpdatePGSelectedObject();
        }

        /// <summary>
        /// Checks if we have done anything since mouse down and are still dragging the mouse
        /// </summary>
        /// <returns></returns>
        public bool IsDraggingOrDrawing()
        {
            // Dragging counts once a begin point is set; drawing counts once at least one point is
            // being built.
            return BeginDragPoint != null || BuildingPoints.Count > 0;
        }

        /// <summary>
        /// Stops all results ribbon tab animations.
        /// </summary>
        public void StopAllAnimations()
        {
            // Every results ribbon tab has its animation timer stopped, and its animation is
            // stopped only if it is playing.
            foreach (ResultsRibbonTab item in this.MainRibbon.Items.OfType<ResultsRibbonTab>())
            {
                item.AnimationTimer.Stop();

                if (item.ResultAnimation.IsPlaying)
                {
                    item.ResultAnimation.StopAnimation();
                }
            }
        }

        public void ShowXYPlotDialog()
        {
            // The XY plot dialog is placed near the center of the document pane and shown modally.
            var win = new XYPlotDialog();

            var DocumentPane = TheDocumentPane as DocumentPane;
            var relativeToScreen = DocumentPane.PointToScreen(new Point());
            // The pane's screen position is scaled by the system thin border sizes, then the pane
            // margin and half the pane size are added to reach its center.
            var coords = new Point(relativeToScreen.X * SystemParameters.ThinVerticalBorderWidth, relativeToScreen.Y * SystemParameters.ThinHorizontalBorderHeight) + new Vector(DocumentPane.Margin.Left, DocumentPane.Margin.Top) + new Vector(DocumentPane.ActualWidth, DocumentPane.ActualHeight) / 2;

            // The dialog is centered horizontally on that point and placed at 80 percent of its
            // height above it, never closer than 10 units to the top-left corner.
            win.Left = Math.Max(10, coords.X - win.Width * 0.5);
            win.Top = Math.Max(10, coords.Y - win.Height * 0.8);

            win.ShowDialog();
        }

        public void ShowLogDialog(EProgressType type, Synevan.Analysis.AnalysisProgressState state)
        {
            // The progress dialog is owned by this window and opened without blocking, at a
            // position computed from the main window.
            var dialog = new ProgressDialog(type, state) { Owner = this };
            dialog.CalculatePosition(this.CalculateDialogPosition());
            // State sync and the overlay are set up before Show, so the overlay is visible while
            // the dialog is open.
            this.SyncWindowsState(dialog);

            dialog.Show();
        }

        /// <summary>
        /// Sync body with overlay
        /// </summary>
        /// <param name="child"></param>
        private void SyncWindowsState(Window child)
        {
            // The main window state is captured once, when the child is set up, and restored from
            // that value later.
            var state = this.WindowState;

            // Minimizing the child also minimizes the main window; any other state change in the
            // child returns the main window to the captured state.
            child.StateChanged += (s, a) =>
            {
                if (child.WindowState == WindowState.Minimized)
                {
                    this.WindowState = child.WindowState;
                }
                else
                {
                    this.WindowState = state;
                }
            };

            // The overlay covers the main window while the child is open and is collapsed again
            // when the child closes.
            this.overlay.Visibility = Visibility.Visible;
            child.Closed += (s, a) =>
            {
                this.overlay.Visibility = Visibility.Collapsed;
            };
        }

       

        public void ShowBatchLogDialog()
        {
            // With no running batch and no saved batch state, the batch progress button is hidden
            // and nothing is shown.
            if (!Synevan.Analysis.BatchScheduler.IsRunning && Synevan.Analysis.BatchScheduler.State == null)
            {
                this.BatchRunProgressButton.Visibility = Visibility.Hidden;
                return;
            }

            // the batch scheduler is running -> display dialog
            if (Synevan.Analysis.BatchScheduler.IsRunning)
            {
                // While a batch is running, the scheduler's own dialog is shown.
                Synevan.Analysis.BatchScheduler.ShowDialog();
            }

            // the batch scheduler is stopped or not running -> show the results
            else if (Synevan.Analysis.BatchScheduler.State != null)
            {
                // When the batch has stopped but its state remains, that state is shown in the log
                // dialog as a batch computation.
                this.ShowLogDialog(EProgressType.BatchCompute, Synevan.Analysis.BatchScheduler.State);
            }
        }
        
        /// <summary>
        /// Finds the stage tagged as content of current tab of DocumentPane and updates the StatusBar and GeometryTab.
        /// </summary>
        /// <param name="stage"></param>
        public void ActivateStageCanvas(Stage stage)
        {
            foreach (DocumentContent doc in this.TheDockingManager.Documents)
            {
                // Each document is assumed to hold a ContentControl whose content is an
                // WelviRelCanvas, and the casts throw otherwise; the loop stops at the first match.
                if (((WelviRelCanvas)((ContentControl) doc.Content).Content).Stage != stage) continue;

                // The matching document is activated and then given both logical and keyboard
                // focus, so key input goes to that stage's canvas.
                doc.Activate();
                doc.Focus();
                Keyboard.Focus(doc);
                break;
            }
        }
        #endregion
    }
}
