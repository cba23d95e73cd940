/*
 * Binds a progress window to the ProgressDialogViewModel resolved from the application. In
 * view-only mode the progress part is hidden and the window can be closed. Otherwise the model's
 * Clean is called and the log and solver boxes follow their newest text. It also draws analysis
 * plot pages onto PlotCanvas, keeping the last page so a canvas resize redraws it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using SolviVia.GUI.Controllers;
using SolviVia.GUI.ViewModels;
using SolviVia.Model;
using SolviVia.GUI.Extensions;
using SolviVia.Model.Interfaces;
using Synevan.Common.Extensions;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for ProgressDialog.xaml
    /// </summary>
    public partial class ProgressDialog : Window
    {
        private ProgressDialogViewModel _dataContext;
        public ProgressDialog() : this(false) { }
        public ProgressDialog(bool viewOnlyMode)
        {
            this.InitializeComponent();

            // In the designer nothing is resolved, so _dataContext stays null.
            if (this.IsIndesign()) return;

            var app = Application.Current.As<IG3App>();
            _dataContext = app.Resolve<ProgressDialogViewModel>();
            
            this.DataContext = _dataContext;

            // View-only mode returns before Clean and before the scroll handlers are attached.
            if (viewOnlyMode)
            {
                _dataContext.ProgressVisibility = Visibility.Hidden;
                _dataContext.CanClose = true;
                return;
            }

            _dataContext.ProgressVisibility = Visibility.Visible;
            
            _dataContext.Clean();
            // Scrolling on each text change keeps the latest output line in view as the text
            // grows.
            TxtLog.TextChanged += (s,a) => { TxtLog.ScrollToEnd(); };
            TxtSolver.TextChanged += (s,a) => { TxtSolver.ScrollToEnd(); };
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            //  just close this window
            this.Close();
        }

        private AnalysisPlotController.PlotPage _plot;

        /// <summary>
        /// Draws a page of the analysis progress plots: each series a line over the page's X range
        /// (the points' range when the page gives none) and the points' Y range. Null clears it.
        /// </summary>
        public void ShowPlot(AnalysisPlotController.PlotPage page, bool select = false)
        {
            _plot = page;
            if (select) PlotTab.IsSelected = true;
            PlotCanvas.Children.Clear();
            PlotXTitle.Text = page?.XTitle;
            PlotYTitle.Text = page?.YTitle;
            var points = page?.Series.Values.SelectMany(v => v).ToList();
            if (points == null || points.Count == 0) return;
            // The page's own X range is used only when it is not empty, e.g. MinX 0 and MaxX 10;
            // with MaxX <= MinX the points' X extremes are used instead.
            var minX = page.MaxX > page.MinX ? page.MinX : points.Min(p => p[0]);
            var maxX = page.MaxX > page.MinX ? page.MaxX : points.Max(p => p[0]);
            var minY = points.Min(p => p[1]);
            var maxY = points.Max(p => p[1]);
            foreach (var series in page.Series)
            {
                var line = new Polyline { Stroke = Brushes.SteelBlue, StrokeThickness = 1.5, ToolTip = series.Key };
                if (page.Colors.TryGetValue(series.Key, out var color) && color != null)
                {
                    // An unparseable color string leaves the default SteelBlue stroke.
                    try { line.Stroke = (Brush)new BrushConverter().ConvertFromString(color); }
                    catch (FormatException) { }
                }
                foreach (var p in series.Value)
                    line.Points.Add(new Point(Scale(p[0], minX, maxX) * PlotCanvas.ActualWidth, (1 - Scale(p[1], minY, maxY)) * PlotCanvas.ActualHeight));
                PlotCanvas.Children.Add(line);
            }
        }

        private static double Scale(double value, double min, double max)
        {
            // A zero-width range puts every value in the middle instead of dividing by zero.
            return max > min ? (value - min) / (max - min) : 0.5;
        }

        private void PlotCanvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Points are in pixels from the canvas size, so they are recomputed here; a null page
            // just clears the canvas.
            ShowPlot(_plot);
        }
    }
}
