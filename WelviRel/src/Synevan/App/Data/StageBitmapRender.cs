/*
 * Renders a stage off screen into a bitmap for reports. GetStageImage switches the shared current
 * settings to paper settings and builds a fresh canvas inside a temporary document pane. It adds
 * node and circular-edge number labels, then saves the container to a bitmap while drawing result
 * and licence text. Afterwards it removes the labels, restores screen settings and the selected
 * variable, and refreshes the live canvas. GetDocumentContent runs the same render and returns the
 * document holding the canvas. UpdateDocumentPane copies zoom, centre and gradient range from
 * another report image onto this one's.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using Synevan.App;
using Synevan.App.Data;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Numeric;
using Synevan.Shapes;
using WelviRel.GUI;

using Anl = Synevan.Localize.Resources.Anl;

using System.Windows.Media.Imaging;
using AvalonDock;
using System.Windows.Controls;
using Synevan.Localize;
using System.Windows.Input;
using System.Windows.Resources;
using System.Media;
using System.Globalization;
using WelviRel;
using Microsoft.Win32;
using System.Windows.Media.Media3D;
using System.Windows.Interop;
using System.Windows.Automation.Peers;

#endregion

namespace Synevan.App.Data
{
    partial class StageBitmapRender
    {
        /// <summary>
        /// Its ToString() text is drawn at the bottom of every bitmap except the cantilever
        /// material view.
        /// </summary>
        private readonly CriticalResultTextBuilder _critialResult;

        private Stage Stage { get; set; }

        /// <summary>
        /// Wrapper created by CreateNewCanvas in ConfigureCanvasUI; its Content is the
        /// WelviRelCanvas that gets rendered and saved.
        /// </summary>
        private ContentControl container;

        /// <summary>
        /// Pane built only to host the render document and give it a laid-out size.
        /// </summary>
        private DocumentPane TheDocumentPaneTmp;

        /// <summary>
        /// Built collapsed and zero-sized so that GetStageImage can pass it to SaveCanvasToBitmap.
        /// </summary>
        private Synevan.GUI.GradientScale gradientScale;

        private DocumentContent document;
        /// <summary>
        /// Set to the same object as document, so GetDocumentContent returns the pane item that
        /// holds the canvas.
        /// </summary>
        private DocumentContent documentCopy;
        private Stage newStage;

        private ReportImage ReportImage { get; set; }
        /// <summary>
        /// Set by ConfigureCanvasUI and replaced by UpdateDocumentPane with the canvas inside the
        /// supplied document.
        /// </summary>
        private WelviRelCanvas canvas;

        private SynevanCanvasBase.EResultView eResultView { get; set; }
        
        /// <summary>
        /// Canvas size read right after UpdateCanvasObject in ConfigureCanvasUI; GetStageImage uses
        /// it for font size and text positions.
        /// </summary>
        private Size Size { get; set; }
        /// <summary>
        /// Copied onto the canvas grid in GetStageImage; the cantilever material view turns the
        /// grid on regardless.
        /// </summary>
        private bool ShowGrid = true;

        /// <summary>
        /// Only stores its inputs; no canvas exists until GetStageImage calls ConfigureCanvasUI.
        /// </summary>
        public StageBitmapRender(Synevan.Data.Stage stage_in, 
            Synevan.Data.ReportImage reportImage_in, 
            SynevanCanvasBase.EResultView eResultView_in, CriticalResultTextBuilder critialResult)
        {
            Stage = stage_in;
            ReportImage = reportImage_in;
            eResultView = eResultView_in;
            _critialResult = critialResult;
        }

        private void InitGradientScale()
        {

            gradientScale = new Synevan.GUI.GradientScale()
            {
                HorizontalAlignment = HorizontalAlignment.Left,
                VerticalAlignment = VerticalAlignment.Top,
                Margin = new Thickness(0, 0, 0, 0),
                Visibility = Visibility.Collapsed,
                Height = 0,
                Width = 0,
                DataContext = null
            };

        }



        private (double, double) CanvasSize()
        {
            // Reads the size of the live GUI canvas for this stage through its parent, which must
            // be a ContentControl for the cast to succeed.
            ContentControl containerPrev =(ContentControl)Synevan.App.SynevanAppContext.Current.GetCanvas(Stage).Parent;
            double width = containerPrev.ActualWidth;
            double height = containerPrev.ActualHeight;

            return (width, height);
        }
        private void ConfigureCanvasUI()
        {
            (double width, double height) size;
            // Without a report image, the live canvas size is used directly.
            if (this.ReportImage == null)
            {
                size = CanvasSize();
            }
            else
            {
                size = (ReportImage.ImgCanvasProperties.containerActualWidth, ReportImage.ImgCanvasProperties.containerActualHeight);
                // A stored size below 10 in either dimension counts as unusable. For example, 800
                // by 5 falls back to the live canvas size.
                if (size.width < 10 || size.height < 10)
                {
                    size = CanvasSize();
                }
            }
            
            TheDocumentPaneTmp = new DocumentPane();
            
            Size paneSize = new Size(size.width, size.height);
            Point pos = new Point(0, 0);
            Rect myRect = new Rect(pos, paneSize);
            // Measure then Arrange gives the new pane a layout pass at the chosen size before any
            // content is added.
            TheDocumentPaneTmp.Measure(paneSize);
            TheDocumentPaneTmp.Arrange(myRect);
            TheDocumentPaneTmp.Items.Clear();

            // newStage is the same Stage reference, not a copy.
            newStage = Stage;
           
            container =
                Synevan.App.SynevanAppContext.Current.CreateNewCanvas(newStage, size.width, size.height);
            
            document = new DocumentContent()
            {
                DataContext = Stage,
                Content = container,
            };

            TheDocumentPaneTmp.Items.Add(document);


            // The container produced by CreateNewCanvas must hold a WelviRelCanvas, or this cast
            // throws.
            canvas = (WelviRelCanvas)container.Content;
            canvas.Background = SynevanAppContext.Current.AppSettings.DefaultScreenSettings.CanvasBackground;
            canvas.UpdateLayout();
            // The axis of symmetry is shown only for 2D problems.
            canvas.TheGrid.ShowAxisOfSymmetry = (Stage.Dimensionality == Synevan.Data.EDimensionality.Problem2D);

            InitGradientScale();

            UpdateCanvasObject();

            // Taken after UpdateCanvasObject, so it reflects the canvas's size after that update
            // and not the pane size.
            Size = new Size(canvas.Width, canvas.Height);
            // The container is laid out again at the pane size after the canvas update, so the
            // saved bitmap uses the final layout.
            container.Measure(paneSize);
            container.Arrange(myRect);
            canvas.UpdateLayout();

            // The document content handed out to the reporter is the one that holds the canvas
            documentCopy = document;
        }

        private ResultSet GetResultSet(String resultSetName)
        {
            var cur_stage = Stage;
            StageResults sr = cur_stage.Result;

            // Only the RS_2 results are searched; null comes back when that entry is missing or no
            // set has a matching key.
            if (sr.ContainsKey(EResType.RS_2))
            {
                var r2 = sr[EResType.RS_2];

                if (r2.ResultSets.Count > 0)
                {
                    foreach (var rs in r2.ResultSets)
                    {
                        // Uses ordinal string equality, and the first matching key wins.
                        if (rs.Key == resultSetName)
                        {
                            return rs.Value;
                        }
                    }
                }
            }
            return null;
        }


       

        /// <summary>
        /// Since 2.3 -> node numbers are ... rendered on canvas
        /// </summary>
        /// <param name="stage"></param>
        /// <param name="canvas"></param>
        /// <returns></returns>
        private FrameworkElement RenderNodeNumbers(Stage stage, WelviRel.GUI.WelviRelCanvas canvas)
        {
            /// <summary>
            /// Getting all necessary properties flor setting up the node numbers to canvas,
            /// and set up a grup element to gather them before adding to canvas.
            /// </summary>
            #region Properties
            var nodeRadius = 16d;
            // Text size shrinks as zoom grows so labels keep a steady on-screen size. For example,
            // a ScaledZoomFactor of 2 gives 16 / 2 = 8.
            var numberFontSize = nodeRadius / canvas.ScaledZoomFactor;
            var nodeNumberBrush = SynevanAppContext.Current.CurrentSettings.NodeNumber;
            // One shared flip about the X axis, applied to every label; it reverses the vertical
            // direction the text is drawn in.
            var nrmirrorY = new ScaleTransform(1d, -1d);
            var nrCanvasFontFamily = new FontFamily("Arial");

            // Collects all labels so the caller can remove them from the canvas with a single
            // Remove.
            Canvas castGroup = new Canvas()
            {
                Width = canvas.ActualWidth,
                Height = canvas.ActualHeight,
                Visibility = Visibility.Visible,
            };

            #endregion Properties
            // For all nodes create a numbered text
            foreach (Node node in stage.Data.Nodes)
            {
                // Position is scaled by 1024 and nudged by half the font size. A node at (0.5,
                // 0.25) with font size 8 gets a left margin of 512 + 4 = 516 and a top margin of
                // 256 − 4 = 252.
                castGroup.Children.Add(new TextBlock()
                {
                    Text = node.ID.ToString(CultureInfo.InvariantCulture),
                    Foreground = nodeNumberBrush,
                    FontFamily = nrCanvasFontFamily,
                    FontSize = numberFontSize,
                    Margin = new Thickness(
                        node.Position.X * 1024 + numberFontSize / 2,
                        node.Position.Y * 1024 - numberFontSize / 2
                        , 0, 0),
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Top,
                    RenderTransform = nrmirrorY,

                });
            }

            // Render edge numbers if edge is circular

            foreach (Synevan.Shapes.Edge edge in stage.Data.Edges.Where(e => e.IsCircle))
            {
                // The label sits at the circle's centre shifted right by its radius, scaled by
                // 1024. A centre of (0.1, 0.2) with radius 0.05 gives (153.6, 204.8).
                var p = ((Vector)edge.Center + new Vector(edge.Radius, 0)) * 1024;
                castGroup.Children.Add(new TextBlock()
                {
                    Text = edge.ID.ToString(CultureInfo.InvariantCulture),
                    Foreground = nodeNumberBrush,
                    FontFamily = nrCanvasFontFamily,
                    FontSize = numberFontSize,
                    Margin = new Thickness(
                        p.X + numberFontSize / 2,
                        p.Y
                        , 0, 0),
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Top,
                    RenderTransform = nrmirrorY,

                });
            }

            // Attach the group object to container (place numbers amongst children)
            canvas.Children.Add(castGroup);
            // The group is returned so GetStageImage can remove it once the bitmap is taken.
            canvas.UpdateLayout();
            return castGroup;
        
    }


        /// <summary>
        /// The canvas needs to render certain variables before we can render them to a bitmap on a given canvas,
        /// so we call those rendering methods here  and some custom rendering based on user settings.
        /// </summary>
        /// <returns></returns>
        public BitmapSource GetStageImage()
        {
            // Saved so the selection can be put back after the render alters canvas state.
            ResultVariableRef selectedVariable = Stage.SelectedVariable;


            // The shared current settings are switched to paper settings before the canvas is
            // built, so the new canvas picks them up. The end of GetStageImage switches them back
            // to screen settings.
            SynevanAppContext.Current.CurrentSettings.CloneFrom(SynevanAppContext.Current.AppSettings.PaperSettings);


            
            // create the canvas for render
            ConfigureCanvasUI();
            
            // The canvas inside document.Content, which is the same container ConfigureCanvasUI
            // created.
            WelviRelCanvas WelvirelCanvas = (WelviRelCanvas)(this.document.Content as ContentControl).Content;
            WelvirelCanvas.TheGrid.ShowGrid = ShowGrid;
            WelvirelCanvas.Background = Brushes.White;
            WelvirelCanvas.UpdateLayout();
            WelvirelCanvas.TheGrid.ShowOnlyQuadrant = true;

            // Font size grows with the canvas diagonal. For an 800 by 600 canvas, the diagonal is
            // 1000, giving 9; the licence text is 1.3 times that, about 11.7.
            var fontSize = new Vector(Size.Width, Size.Height).Length / 1000 * 9;
            FormattedText CriticalResultsText = new FormattedText(_critialResult.ToString(),
                                                                   CultureInfo.InvariantCulture,
                                                                   FlowDirection.LeftToRight,
                                                                   new Typeface("Arial"),
                                                                   fontSize,
                                                                   SynevanAppContext.Current.CurrentSettings.ResultText);

            // An empty placeholder, replaced below only when the licence text is not blank.
            FormattedText licenceText = new FormattedText("",
                                                           CultureInfo.InvariantCulture,
                                                           FlowDirection.LeftToRight,
                                                           new Typeface("Arial"),
                                                           fontSize* 1.3,
                                                           SynevanAppContext.Current.CurrentSettings.NotSelectedBrush);
            if (!String.IsNullOrWhiteSpace(SynevanAppContext.Current.LicenseText))
            {
                licenceText = new FormattedText(SynevanAppContext.Current.LicenseText,
                                                       CultureInfo.InvariantCulture,
                                                       FlowDirection.LeftToRight,
                                                       new Typeface("Arial"),
                                                       fontSize* 1.3,
                                                       SynevanAppContext.Current.CurrentSettings.NotSelectedBrush);
            }

            // The cantilever material view always shows the grid, whatever ShowGrid is.
            if (eResultView == SynevanCanvasBase.EResultView.CantileverMaterialCanvas)
            {
                WelvirelCanvas.TheGrid.ShowGrid = true;
            }

            // Call rendering of node numbers
            FrameworkElement nodenumbers = RenderNodeNumbers(Stage, (WelviRelCanvas)this.container.Content);

            
            // The overlay callback receives a DrawingContext; all result, licence and type text is
            // drawn through it.
            var bitmapThenClean = SynevanAppContext.Current.SaveCanvasToBitmap(
                this.container,               // canvas to be saved
                this.gradientScale,
                (DrawingContext ctx) =>
                {
                    // No critical text in MP
                    if (eResultView == SynevanCanvasBase.EResultView.CantileverMaterialCanvas)
                    {
                        // Leaving early skips every overlay for this view, including the licence
                        // text.
                        return;
                    }

                    // critial results text
                    ctx.DrawText(CriticalResultsText,
                    new Point((Size.Width / 2) - (CriticalResultsText.Width / 2), 
                               Size.Height - (CriticalResultsText.Height * 2)));
                    
                    // license 
                    if (!String.IsNullOrWhiteSpace(SynevanAppContext.Current.LicenseText))
                    {
                        ctx.DrawText(licenceText, new Point(10, 10));
                    }
                    // stress from weight
                    if (eResultView == SynevanCanvasBase.EResultView.DirectionalStressCanvas)
                    {
                        // This branch reads ReportImage, so a directional stress render needs a
                        // non-null ReportImage.
                        if (ReportImage.ImgCanvasProperties.resultSet.Name != Anl.Out_MaterialParameters)
                        {
                            if (ReportImage.ImgCanvasProperties.ResultsSet_type != null)
                            {
                                FormattedText resultsText = new FormattedText(ReportImage.ImgCanvasProperties.ResultsSet_type,
                                                           CultureInfo.InvariantCulture,
                                                           FlowDirection.LeftToRight,
                                                           new Typeface("Arial"),
                                                           fontSize * 1.3,
                                                           SynevanAppContext.Current.CurrentSettings.ResultText);

                                // The type text goes 1.5 text heights down, and the unit
                                // description below goes 2.5 heights down, so the two stack.
                                ctx.DrawText(resultsText, new Point(Size.Width - resultsText.Width / 2, resultsText.Height * 1.5));
                            }
                            if (ReportImage.ImgCanvasProperties.ResultsSet_typeUnit_desc != null)
                            {
                                FormattedText resultsText = new FormattedText(ReportImage.ImgCanvasProperties.ResultsSet_typeUnit_desc,
                                                           CultureInfo.InvariantCulture,
                                                           FlowDirection.LeftToRight,
                                                           new Typeface("Arial"),
                                                           fontSize * 1.3,
                                                           SynevanAppContext.Current.CurrentSettings.ResultText);

                                ctx.DrawText(resultsText, new Point(Size.Width - resultsText.Width / 2, resultsText.Height * 2.5));
                            }
                        }

                    }
                });


            // Removes the labels added by RenderNodeNumbers, so repeated renders do not stack
            // them.
            WelvirelCanvas.Children.Remove(nodenumbers);
            
            // Restores screen settings and the screen background so the shared settings return to
            // their on-screen state.
            SynevanAppContext.Current.CurrentSettings.CloneFrom(SynevanAppContext.Current.AppSettings.ScreenSettings);
            WelvirelCanvas.Background = SynevanAppContext.Current.AppSettings.DefaultScreenSettings.CanvasBackground;
            WelvirelCanvas.UpdateLayout();
            UpdateCanvasObject();
            Stage.SelectedVariable = selectedVariable;
            
            // The live GUI canvas for the stage is regenerated and refreshed after the shared
            // settings were switched and restored.
            var currentGuiCanvas = SynevanAppContext.Current.GetCanvas(Stage);
            currentGuiCanvas.GenerateVisualsForGraph(false);
            currentGuiCanvas.Refresh(true, true);

            return bitmapThenClean;
        }

        /// <summary>
        /// The document content stored in this renderer containing the optumcanvas to render,
        /// is to be called from the reporter implmentation to capture the rendered canvas.
        /// </summary>
        /// <returns></returns>
        public DocumentContent GetDocumentContent()
        {
            // Runs the full render to rebuild document and documentCopy; the returned bitmap is
            // discarded.
            GetStageImage();
            return documentCopy;
        }

        /// <summary>
        /// Method is called from reporter implementation to update the documentcontent of the renderers with a newly updated optumcanvas which is global to the app.
        /// </summary>
        /// <param name="DocumentContent"></param>
        public void UpdateDocumentPane(AvalonDock.DocumentContent DocumentContent, Synevan.Data.ReportImage reportImage_in, bool showGrid)
        {
            // The document must hold a ContentControl wrapping an WelviRelCanvas. This replaces the
            // canvas field.
            ContentControl cCTemp = DocumentContent.Content as ContentControl;
            // The supplied content must be a ContentControl holding a WelviRelCanvas; otherwise
            // this line throws.
            canvas = (WelviRelCanvas)cCTemp.Content;

            // Requires this renderer's ReportImage to be non-null; only the fields below are
            // copied across.
            var currentIC = this.ReportImage.ImgCanvasProperties;
            Synevan.Data.ImageCanvasProperties newIC = reportImage_in.ImgCanvasProperties;
            currentIC.ZoomFactor = newIC.ZoomFactor;
            currentIC.CanvasCenter = newIC.CanvasCenter;
            currentIC.DeformationSliderScale = newIC.DeformationSliderScale;
            // Gradient limits are copied only for views other than the two material views, and
            // only when the new range exists.
            if (currentIC.eResultView != SynevanCanvasBase.EResultView.MaterialParameterCanvas
                && currentIC.eResultView != SynevanCanvasBase.EResultView.CantileverMaterialCanvas
                && newIC.GradiantRange != null)
            {
                currentIC.GradientResultLowerValue = newIC.GradientResultLowerValue;
                currentIC.GradiantRange.LowerValue = newIC.GradiantRange.LowerValue;
                currentIC.GradiantRange.MinimumValue = newIC.GradiantRange.MinimumValue;
                currentIC.GradiantRange.DataMinimumValue = newIC.GradiantRange.DataMinimumValue;
                currentIC.GradientResultUpperValue = newIC.GradientResultUpperValue;
                currentIC.GradiantRange.UpperValue = newIC.GradiantRange.UpperValue;
                currentIC.GradiantRange.MaximumValue = newIC.GradiantRange.MaximumValue;
                currentIC.GradiantRange.DataMaximumValue = newIC.GradiantRange.DataMaximumValue;
            }
            canvas.TheGrid.ShowGrid = showGrid;
            canvas.Background = SynevanAppContext.Current.AppSettings.DefaultScreenSettings.CanvasBackground;
            // UpdateCanvasObject runs with the replaced canvas field and the copied properties in
            // place, then layout is refreshed.
            UpdateCanvasObject();
            canvas.UpdateLayout();            
        }


        /// <summary>
        /// 18 colours with equal first and last pairs; used as the default palette for the gradient
        /// brush.
        /// </summary>
        private static readonly Color[] DefaultGradientColors = new Color[]
        {
                        Color.FromRgb(  0,   0, 207),
                        Color.FromRgb(  0,   0, 207),
                        Color.FromRgb(  0,  16, 255),
                        Color.FromRgb(  0,  64, 255),
                        Color.FromRgb(  0, 128, 255),
                        Color.FromRgb(  0, 175, 255),
                        Color.FromRgb(  0, 239, 255),
                        Color.FromRgb( 32, 255, 223),
                        Color.FromRgb( 96, 255, 159),
                        Color.FromRgb(143, 255, 112),
                        Color.FromRgb(207, 255,  48),
                        Color.FromRgb(255, 255,   0),
                        Color.FromRgb(255, 191,   0),
                        Color.FromRgb(255, 143,   0),
                        Color.FromRgb(255,  80,   0),
                        Color.FromRgb(255,  32,   0),
                        Color.FromRgb(223,   0,   0),
                        Color.FromRgb(223,   0,   0),
        };

        /// <summary>
        /// A separate array with the same colours as DefaultGradientColors.
        /// </summary>
        private static Color[] GradientColors = DefaultGradientColors.ToList().ToArray();


        /// <summary>
        /// Initialises the given linear gradient brush with the gradient colors.
        /// </summary>
        public static void InitializeGradientBrush(LinearGradientBrush linear)
        {
            // A horizontal gradient running left to right across the brush.
            linear.StartPoint = new Point(0, 0);
            linear.EndPoint = new Point(1, 0);
            for (int i = 0; i < GradientColors.Length; i++)
            {
                // Each colour gets two stops, at i/n and (i+1)/n, giving solid bands with hard
                // edges. With 18 colours, colour 0 covers 0 to about 0.056, and the last band ends
                // at exactly 1.
                linear.GradientStops.Add(new GradientStop(GradientColors[i], (double)i / GradientColors.Length));
                linear.GradientStops.Add(new GradientStop(GradientColors[i], (i + 1d) / GradientColors.Length));
            }
        } // end of static void InitializeGradientBrush(LinearGradientBrush linear)
    }

}
