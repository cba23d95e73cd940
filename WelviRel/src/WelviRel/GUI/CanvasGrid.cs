/*
 * Renders a non-interactive overlay on a WelviRelCanvas with three parts: grid lines aligned to
 * the project boundaries, a quadrant marker and scale bar with a length label near the parent's
 * bottom-left corner, and an optional dashed symmetry line with an arrow at canvas X zero. Each
 * drawing step maps corners of the enclosing ContentControl into canvas coordinates with
 * TranslatePoint. Pixel sizes are divided by the canvas zoom, so strokes and markers keep a fixed
 * on-screen size. Grid spacing in canvas units is the project's GridSpacing times 1024 throughout.
 * OnRender also stores the grid origin that GetSnappedGridPoint reads, so snapping follows the
 * last rendered grid.
 */
#region

using System.Globalization;
using System.Windows;
using System.Windows.Media;
using Synevan.App;
using Synevan.Data;
using Synevan.Numeric;
using static System.Math;
using ContentControl = System.Windows.Controls.ContentControl;

#endregion

namespace WelviRel.GUI
{
    /// <summary>
    /// Canvas layer that draws the design grid, a scale bar with its quadrant marker, and an
    /// optional symmetry axis over the parent WelviRelCanvas. Its parent's Parent must be a
    /// ContentControl.
    /// </summary>
    public class CanvasGrid : global::System.Windows.Controls.Canvas
    {
        /// <summary>
        /// Minimum on-screen spacing in pixels for grid lines to be drawn, also the marker's inset
        /// from the parent's corner and the base of the power of ten in the scale bar computation.
        /// </summary>
        private const double MinVisibleSpacing = 10;
        /// <summary>
        /// Target scale bar length in screen pixels; the bar grows by doubling, then by 1.5 or
        /// 1.25, while it stays shorter than this.
        /// </summary>
        private const double QuadrantLength = 50;
        /// <summary>
        /// Defaults to true, and any change re-renders the layer.
        /// </summary>
        public static readonly DependencyProperty ShowGridProperty = DependencyProperty.Register(
            "ShowGrid",
            typeof(bool),
            typeof(CanvasGrid),
            new PropertyMetadata(true, (o, args) => { ((CanvasGrid)o).InvalidateVisual(); }));

        private readonly WelviRelCanvas ParentCanvas;
        /// <summary>
        /// Origin last computed by OnRender; it stays at (0,0) until a render draws grid lines and
        /// keeps its old value while ShowOnlyQuadrant is set.
        /// </summary>
        private Point GridOrigin;
        private bool _showOnlyQuadrant;
        private bool _showAxisOfSymmetry;

        public bool ShowGrid
        {
            get { return (bool)GetValue(ShowGridProperty); }
            set { SetValue(ShowGridProperty, value); }
        }

        /// <summary>
        /// When true, OnRender skips the grid lines but still draws the quadrant marker and scale
        /// bar; setting it re-renders even if the value is unchanged.
        /// </summary>
        public bool ShowOnlyQuadrant
        {
            get { return _showOnlyQuadrant; }
            set
            {
                _showOnlyQuadrant = value;
                InvalidateVisual();
            }
        }

        public bool ShowAxisOfSymmetry
        {
            get { return _showAxisOfSymmetry; }
            set
            {
                _showAxisOfSymmetry = value;
                InvalidateVisual();
            }
        }

        public CanvasGrid(WelviRelCanvas parentCanvas)
        {
            // The layer only draws; with hit testing off, mouse input goes to the elements beneath
            // it.
            IsHitTestVisible = false;
            ParentCanvas = parentCanvas;
            _showOnlyQuadrant = false;
            _showAxisOfSymmetry = false;
        }

        /// <summary>
        /// Get the nearest corner of the grid cell containing the point, if it lies within the given distance.
        /// </summary>
        public Point? GetSnappedGridPoint(Point point, double minDistance)
        {
            Point? result = null;
            var gridSpacing = SynevanProject.Current.GridSpacing * 1024;
            // Floor relative to GridOrigin gives the cell corner with the smaller X and Y, and the
            // offsets below visit the other three corners in turn. Example: origin (0,0), spacing
            // 1024 and point (1500, 300) give (1024, 0), then (2048, 0), (2048, 1024) and (1024,
            // 1024).
            var gridPoint = new Point(GridOrigin.X + Floor((point.X - GridOrigin.X) / gridSpacing) * gridSpacing,
                GridOrigin.Y + Floor((point.Y - GridOrigin.Y) / gridSpacing) * gridSpacing);
            double distance = point.DistanceToPoint(gridPoint);
            // minDistance shrinks after each hit, so a later corner must be strictly closer. On a
            // tie the earlier corner wins, and the result is null when no corner is nearer than
            // the given limit.
            if (distance < minDistance)
            {
                minDistance = distance;
                result = gridPoint;
            }

            gridPoint.Offset(gridSpacing, 0);
            distance = point.DistanceToPoint(gridPoint);
            if (distance < minDistance)
            {
                minDistance = distance;
                result = gridPoint;
            }

            gridPoint.Offset(0, gridSpacing);
            distance = point.DistanceToPoint(gridPoint);
            if (distance < minDistance)
            {
                minDistance = distance;
                result = gridPoint;
            }

            gridPoint.Offset(-gridSpacing, 0);
            distance = point.DistanceToPoint(gridPoint);
            if (distance < minDistance)
                result = gridPoint;
            return result;
        }

        /// <summary>
        /// Calculate the origin of the first visible gridpoint at the bottom left of the design surface.
        /// </summary>
        private Point CalculateGridOrigin()
        {
            var extendedGridSpacing = SynevanProject.Current.GridSpacing * 1024;
            // The parent's top-left corner in canvas coordinates.
            var x0 = ((ContentControl)ParentCanvas.Parent).TranslatePoint(new Point(), ParentCanvas);
            // Stepping back from Boundaries by whole spacings keeps lines aligned to the project
            // boundaries, and Ceiling picks the last grid line at or below x0. Example:
            // Boundaries.X 0, x0.X 2500 and spacing 1024 give Ceiling(-2.44) = -2, so the origin X
            // is 2048.
            var newXoffset = Ceiling((SynevanProject.Current.Boundaries.X - x0.X) / extendedGridSpacing);
            var newYoffset = Ceiling((SynevanProject.Current.Boundaries.Y - x0.Y) / extendedGridSpacing);
            var gridOrigin = new Point(SynevanProject.Current.Boundaries.X - newXoffset * extendedGridSpacing,
                SynevanProject.Current.Boundaries.Y - newYoffset * extendedGridSpacing);
            return gridOrigin;
        }

        private Point CalculateQuadrantOrigin()
        {
            var borders = (ContentControl)ParentCanvas.Parent;
            // The inset is MinVisibleSpacing screen pixels in from the parent's bottom-left
            // corner.
            return borders.TranslatePoint(new Point(MinVisibleSpacing, borders.ActualHeight - MinVisibleSpacing),
                ParentCanvas);
        }

        private Point CalculateAxisOfSymmetryOrigin()
        {
            var borders = (ContentControl)ParentCanvas.Parent;
            // The anchor sits 30 pixels above the parent's bottom edge, with X forced to canvas
            // zero so the arrow lies on the symmetry line.
            Point p = borders.TranslatePoint(new Point(0, borders.ActualHeight - 30), ParentCanvas);
            p.X = 0;
            return p;
        }

        private static readonly Typeface Font = new Typeface("Arial");

        protected override void OnRender(DrawingContext drawingContext)
        {
            var borders = (ContentControl)ParentCanvas.Parent;
            var zoom = ParentCanvas.ScaledZoomFactor;
            // One screen pixel in canvas units; pens use it so lines stay one pixel wide at any
            // zoom.
            var pixelSize = 1.0 / zoom;
            var gridSpacing = SynevanProject.Current.GridSpacing * 1024;

            var pen = new Pen(SynevanAppContext.Current.CurrentSettings.Grid, pixelSize);

            var screenRect = new Rect(borders.RenderSize);
            // Despite its name, this is the parent's bottom-right corner in canvas coordinates,
            // where the loops below stop.
            Point controlTopLeft = borders.TranslatePoint(screenRect.BottomRight, ParentCanvas);

            if (ShowGrid)
            {
                if (!ShowOnlyQuadrant)
                {
                    // Refreshing the origin here keeps GetSnappedGridPoint in step with the drawn
                    // lines.
                    GridOrigin = CalculateGridOrigin();
                    Point p0 = new Point();
                    Point p1 = new Point();
                    // Lines are drawn only when they are at least MinVisibleSpacing pixels apart
                    // on screen. With spacing 10.24 (GridSpacing 0.01), zoom 1 gives Ceiling(0.98)
                    // = 1 and the lines are drawn; zoom 0.5 gives Ceiling(1.95) = 2 and they are
                    // skipped.
                    if (Ceiling(MinVisibleSpacing / (gridSpacing * zoom)) < 2)
                    {
                        // All lines are collected into one group and drawn with a single call.
                        var grid = new GeometryGroup();
                        p0.Y = controlTopLeft.Y + screenRect.Height / zoom;
                        p1.Y = controlTopLeft.Y;
                        for (double x = GridOrigin.X; x < controlTopLeft.X; x += gridSpacing)
                        {
                            p1.X = p0.X = x;
                            grid.Children.Add(new LineGeometry(p0, p1));
                        }

                        p0.X = controlTopLeft.X - screenRect.Width / zoom;
                        p1.X = controlTopLeft.X;
                        // Y decreases from the origin toward the far corner, so this loop expects
                        // the parent's top edge to map to a larger canvas Y than its bottom edge.
                        for (double y = GridOrigin.Y; y > controlTopLeft.Y; y -= gridSpacing)
                        {
                            p1.Y = p0.Y = y;
                            grid.Children.Add(new LineGeometry(p0, p1));
                        }

                        drawingContext.DrawGeometry(Brushes.Transparent, pen, grid);
                    }
                }

                pen = new Pen(SynevanAppContext.Current.CurrentSettings.Quadrant, pixelSize);
                Point qO = CalculateQuadrantOrigin();
                // The geometry is built at the local origin and moved to qO by the transform. Its
                // length of 60 is the scale bar length plus the inset.
                var geo = ParentCanvas.TheVisualGenerator.GenerateQuadrantGeometry(0, QuadrantLength + MinVisibleSpacing);
                geo.Transform = new TranslateTransform(qO.X, qO.Y);
                drawingContext.DrawGeometry(Brushes.Transparent, pen, geo);

                // This is the model length covered by 50 screen pixels; the next line rounds it
                // down to a power of ten and converts it back to pixels. Example: zoom 1 gives
                // 0.0488, which rounds to 0.01, or 10.24 pixels. Doubling reaches 40.96, and
                // neither 1.5 nor 1.25 keeps it under 50, so the bar is 40.96 pixels and is
                // labelled 0.04.
                var quadrantRectWidth = QuadrantLength / zoom / 1024d;
                quadrantRectWidth = Pow(MinVisibleSpacing, Floor(Log10(quadrantRectWidth + 1e-10))) * zoom * 1024;
                // The empty body is intended; the loop only doubles the width while twice the
                // width still fits under QuadrantLength.
                for (; quadrantRectWidth * 2 < QuadrantLength; quadrantRectWidth *= 2) { }

                if (quadrantRectWidth * 1.5 < QuadrantLength)
                {
                    quadrantRectWidth *= 1.5; // 1.5 for 0.5 ratio cuts.
                }
                else if (quadrantRectWidth * 1.25 < QuadrantLength)
                {
                    quadrantRectWidth *= 1.25; // 1.25 for 0.2 ratio cuts.
                }

                // The width is converted from pixels back to canvas units, and the height is 5
                // screen pixels.
                drawingContext.DrawRectangle(Brushes.Transparent, pen,
                    new Rect(qO.X, qO.Y, quadrantRectWidth / zoom, 5 / zoom));
                var text = new FormattedText(
                    ((quadrantRectWidth / 1024d) / zoom).ToString(CultureInfo.InvariantCulture) + " " +
                    Metrics.LengthUnitCode,
                    CultureInfo.InvariantCulture, FlowDirection.LeftToRight, Font, 10,
                    SynevanAppContext.Current.CurrentSettings.Quadrant);
                // The label is positioned in screen pixels, centred under the bar but never closer
                // than 2 pixels to its start.
                var xOffset = qO.X * zoom + Max(2, (quadrantRectWidth / 2 - text.Width / 2));
                // Scaling by 1/zoom and -1/zoom lets the text be laid out in pixels and turns it
                // upright. The Y position is negated and scaled to match, with a 17 pixel offset
                // from the bar.
                drawingContext.PushTransform(new ScaleTransform(1 / zoom, -1 / zoom));
                drawingContext.DrawText(text, new Point(xOffset, -qO.Y * zoom - 17));
                // Pop restores canvas units for the drawing that follows.
                drawingContext.Pop();
            }

            if (ShowAxisOfSymmetry)
            {
                // The dash pattern is measured in multiples of the pen width, which is two screen
                // pixels.
                var linePen =
                    new Pen(Brushes.MediumSeaGreen, pixelSize * 2) { DashStyle = new DashStyle(new double[] { 1, 3, 10, 3 }, 0) };

                // The line runs along canvas X zero over the parent's visible height.
                drawingContext.DrawLine(linePen, new Point(0, controlTopLeft.Y),
                    new Point(0, controlTopLeft.Y + screenRect.Height / zoom));

                pen = new Pen(Brushes.MediumSeaGreen, pixelSize * 2);

                var arrowGeometry = ParentCanvas.TheVisualGenerator.GenerateAxisOfSymmetryGeometry();
                var axisOfSymOrigin = CalculateAxisOfSymmetryOrigin();
                arrowGeometry.Transform = new TranslateTransform(axisOfSymOrigin.X, axisOfSymOrigin.Y);
                drawingContext.DrawGeometry(Brushes.Transparent, pen, arrowGeometry);
            }
        }
    }
}
