using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Synevan.Shapes;

namespace WelviRel.GUI
{
    /// <summary>
    /// The canvas's view in its viewer: the model point shown at the viewer's centre and the
    /// zoom. The canvas is shifted in its viewer by its margin (panning moves the margin);
    /// points are in length units.
    /// </summary>
    public partial class WelviRelCanvas
    {
        private double lastZoomFactor = 1.0;
        /// <summary>The model point last centred (the centre while the canvas has no viewer)</summary>
        private Point viewCenter;

        /// <summary>The model point shown at the viewer's centre</summary>
        public Point ViewCenter => CenterAt(ZoomFactor);

        /// <summary>The model point at the viewer's centre with the canvas's margin and the zoom</summary>
        private Point CenterAt(double zoom)
        {
            var viewer = Viewer;
            if (viewer == null)
                return viewCenter;
            return new Point((viewer.ActualWidth / 2 - Margin.Left) / zoom / 1024.0,
                (Height - (viewer.ActualHeight / 2 - Margin.Top) / zoom) / 1024.0);
        }

        private FrameworkElement Viewer => Parent as FrameworkElement;

        /// <summary>Shows the model point at the viewer's centre</summary>
        public void CenterPoint(Point center)
        {
            viewCenter = center;
            lastZoomFactor = ZoomFactor;
            var viewer = Viewer;
            if (viewer == null)
                return;
            // with the flip, canvas y runs up from the bottom of its (zoomed) box
            Margin = new Thickness(viewer.ActualWidth / 2 - center.X * 1024.0 * ZoomFactor,
                viewer.ActualHeight / 2 - (Height - center.Y * 1024.0) * ZoomFactor, 0, 0);
        }

        /// <summary>
        /// After a zoom change: the centre to show so that the model point stays where it was on
        /// screen before the zoom
        /// </summary>
        public Point GetCurrentCenter(Point fixedPoint)
        {
            var ratio = lastZoomFactor / ZoomFactor;
            return fixedPoint + (ViewCenter - fixedPoint) * ratio;
        }

        /// <summary>Zooms by the factor about the viewer's centre</summary>
        public void ZoomInOut(double factor)
        {
            ZoomFactor *= factor;
        }

        /// <summary>
        /// Zooms to show the rectangle (length units) with the margin (screen pixels) round it;
        /// a viewer not laid out yet is zoomed when it gets its size
        /// </summary>
        public void ZoomToRectangle(Rect rectangle, double margin)
        {
            var viewer = Viewer;
            if (viewer == null || rectangle.IsEmpty)
                return;
            if (viewer.ActualWidth <= 0 || viewer.ActualHeight <= 0)
            {
                // not laid out yet: zoomed once it has its size
                SizeChangedEventHandler once = null;
                once = (s, e) =>
                {
                    viewer.SizeChanged -= once;
                    ZoomToRectangle(rectangle, margin);
                };
                viewer.SizeChanged += once;
                return;
            }
            double zx = (viewer.ActualWidth - 2 * margin) / (rectangle.Width * 1024.0);
            double zy = (viewer.ActualHeight - 2 * margin) / (rectangle.Height * 1024.0);
            double zoom = Math.Min(zx, zy);
            if (!double.IsInfinity(zoom) && !double.IsNaN(zoom) && zoom > 0)
                ZoomFactor = zoom;
            CenterPoint(new Point(rectangle.X + rectangle.Width / 2, rectangle.Y + rectangle.Height / 2));
        }

        /// <summary>Zooms to show the stage's model, and its deformed results when showResults</summary>
        public override void ZoomToFit(bool showResults)
        {
            var stage = Stage;
            if (stage == null)
                return;
            var bounds = Rect.Empty;
            foreach (var node in stage.Data.Nodes)
                bounds.Union(node.Position);
            foreach (var edge in stage.Data.Edges)
                foreach (var p in edge.Polyline)
                    bounds.Union(p);
            if (showResults)
            {
                foreach (var block in stage.Result.Values)
                    foreach (var p in block.DeformedPoints ?? block.Points ?? new Point[0])
                        bounds.Union(p);
            }
            if (bounds.IsEmpty)
                bounds = new Rect(0, 0, Width / 1024.0, Height / 1024.0);
            // a single point or a line along an axis still gets an extent
            if (bounds.Width <= 0 || bounds.Height <= 0)
                bounds.Inflate(Math.Max(bounds.Width, Math.Max(bounds.Height, 1)) / 2, Math.Max(bounds.Width, Math.Max(bounds.Height, 1)) / 2);
            ZoomToRectangle(bounds, 40);
        }

        /// <summary>Keeps the view centre and the on-screen sizes of lines and cues at the new zoom</summary>
        private void OnZoomChanged()
        {
            foreach (var cue in new[] { snapToNodeCue, snapToEdgeCue, snapToGridCue, snapToResultNodeCue, snapToResultEdgeCue, orthoCue }.Where(c => c != null))
            {
                var scale = ((TransformGroup)cue.RenderTransform).Children.OfType<ScaleTransform>().First();
                scale.ScaleX = scale.ScaleY = 1 / zoomFactor;
            }
            // the centre is kept: it is read from the margin laid out with the previous zoom
            var last = lastZoomFactor;
            CenterPoint(CenterAt(last));
            lastZoomFactor = last;
            if (drawnShapes.Count > 0)
                GenerateVisualsForGraph(false);
            TheGrid?.InvalidateVisual();
        }
    }
}
