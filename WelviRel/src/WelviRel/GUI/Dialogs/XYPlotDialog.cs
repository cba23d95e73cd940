/*
 * Plots the current stage's results in a fixed-size canvas, one coloured polyline per series from
 * PointResults2D.AlongSections. The constructor gathers the stage, the result digits and the
 * series, drops empty series and hands the rest to Draw. Draw finds one set of bounds shared by
 * all series, maps them into the frame, then adds the axis labels and the lines. With no stage or
 * no non-empty series, only a message is drawn.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Synevan.App;
using Synevan.Data;
using WelviRel.Data;
using Localizer = Synevan.Shared.Localizer;

namespace WelviRel.GUI
{
    /// <summary>
    /// The window the XY plots of results are shown in: the current stage's shown variable along
    /// each of its result sections, distance along the section against the value, one line per
    /// section; with no section or no results it says so
    /// </summary>
    public class XYPlotDialog : Window
    {
        /// <summary>
        /// Left and Top offset the frame inside the canvas, leaving room for the value labels on
        /// the left and the title above it.
        /// </summary>
        private const double Left = 70, Top = 40, PlotWidth = 520, PlotHeight = 340;
        /// <summary>
        /// Colours repeat in turn, so the sixth series is drawn blue again (5 % 5 = 0).
        /// </summary>
        private static readonly Brush[] Colors = { Brushes.Blue, Brushes.Red, Brushes.Green, Brushes.DarkOrange, Brushes.Purple };

        public XYPlotDialog()
        {
            Title = "XY";
            Width = 640;
            Height = 480;
            Content = Plot;
            WindowStartupLocation = WindowStartupLocation.Manual;

            var stage = SynevanAppContext.Current?.CurrentStage;
            // Without a project the precision falls back to 3.
            var digits = (int)(SynevanProject.Current?.DigitsResults.Value ?? 3);
            // Without a stage the list stays empty, so Draw shows only the message.
            var series = stage == null ? new List<List<Point>>() : PointResults2D.AlongSections(stage, digits, 50);
            // Empty series are removed here so that the Min and Max calls in Draw always see at
            // least one point.
            Draw(stage?.SelectedVariable?.GetVariable(), series.Where(s => s.Count > 0).ToList());
        }

        /// <summary>The plot area</summary>
        public Canvas Plot { get; } = new Canvas();

        private void Draw(ResultVariable variable, List<List<Point>> series)
        {
            if (series.Count == 0)
            {
                Text(Localizer.Tr("There is no result section with results to plot"), Left, Top);
                return;
            }
            double x0 = series.SelectMany(s => s).Min(p => p.X), x1 = series.SelectMany(s => s).Max(p => p.X);
            double y0 = series.SelectMany(s => s).Min(p => p.Y), y1 = series.SelectMany(s => s).Max(p => p.Y);
            // Flat ranges are widened to avoid dividing by zero: all X at 2 gives 2 to 3, and all
            // Y at 5 gives 4.5 to 5.5, so a constant line sits at mid-height.
            if (x1 <= x0) x1 = x0 + 1;
            if (y1 <= y0) { y0 -= 0.5; y1 += 0.5; }
            // Y is flipped because canvas Y grows downwards: y0 maps to 380 (Top + PlotHeight) and
            // y1 maps to 40.
            Func<Point, Point> map = p => new Point(Left + (p.X - x0) / (x1 - x0) * PlotWidth, Top + PlotHeight - (p.Y - y0) / (y1 - y0) * PlotHeight);

            var frame = new Rectangle { Width = PlotWidth, Height = PlotHeight, Stroke = Brushes.Gray };
            Canvas.SetLeft(frame, Left);
            Canvas.SetTop(frame, Top);
            Plot.Children.Add(frame);
            // With no variable the title is empty, and units appear in brackets only when they are
            // set.
            Text(variable?.Name + (string.IsNullOrEmpty(variable?.Units) ? "" : " [" + variable.Units + "]"), Left, 10);
            Text(Number(y1), 5, Top - 8);
            Text(Number(y0), 5, Top + PlotHeight - 8);
            Text(Number(x0), Left, Top + PlotHeight + 5);
            Text(Number(x1), Left + PlotWidth - 40, Top + PlotHeight + 5);
            Text(Localizer.Tr("Distance along the section"), Left + PlotWidth / 2 - 80, Top + PlotHeight + 5);

            for (int i = 0; i < series.Count; i++)
                Plot.Children.Add(new Polyline { Points = new PointCollection(series[i].Select(map)), Stroke = Colors[i % Colors.Length], StrokeThickness = 1.5 });
        }

        /// <summary>
        /// Values use four significant digits in the user's culture, so 1234.567 shows as 1235.
        /// </summary>
        private static string Number(double value) => value.ToString("G4", CultureInfo.CurrentCulture);

        private void Text(string text, double left, double top)
        {
            var block = new TextBlock { Text = text };
            Canvas.SetLeft(block, left);
            Canvas.SetTop(block, top);
            Plot.Children.Add(block);
        }
    }
}
