using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace WelviRel.GUI
{
    public partial class WelviRelCanvas
    {
        private double zoomFactor = 1.0;

        /// <summary>
        /// The zoom of the canvas; applied as its layout scale, flipped so that y points up
        /// </summary>
        public double ZoomFactor
        {
            get { return zoomFactor; }
            set
            {
                lastZoomFactor = zoomFactor;
                zoomFactor = value;
                // the model's y axis points up
                LayoutTransform = new ScaleTransform(value, -value);
                OnZoomChanged();
            }
        }

        /// <summary>
        /// Screen pixels per canvas unit: the zoom times the display's scale
        /// </summary>
        public double ScaledZoomFactor => ZoomFactor * VisualTreeHelper.GetDpi(this).DpiScaleX;

        /// <summary>Whether the ortho line runs on past the last point</summary>
        public bool OrthoIsContinuous { get; set; }

        public bool ShowOrthoLine { get; set; }

        public bool ShowOrthoLine1 { get; set; }

        private FrameworkElement snapToNodeCue, snapToEdgeCue, snapToGridCue, snapToResultNodeCue, snapToResultEdgeCue, orthoCue;

        public FrameworkElement SnapToNodeCue => snapToNodeCue ?? (snapToNodeCue = NewCue(new EllipseGeometry(new Point(), 5, 5), Brushes.Red));

        public FrameworkElement SnapToEdgeCue => snapToEdgeCue ?? (snapToEdgeCue = NewCue(new RectangleGeometry(new Rect(-4, -4, 8, 8)), Brushes.Red));

        public FrameworkElement SnapToGridCue => snapToGridCue ?? (snapToGridCue = NewCue(new RectangleGeometry(new Rect(-3, -3, 6, 6)), Brushes.Blue));

        public FrameworkElement SnapToResultNodeCue => snapToResultNodeCue ?? (snapToResultNodeCue = NewCue(new EllipseGeometry(new Point(), 5, 5), Brushes.Green));

        public FrameworkElement SnapToResultEdgeCue => snapToResultEdgeCue ?? (snapToResultEdgeCue = NewCue(new RectangleGeometry(new Rect(-4, -4, 8, 8)), Brushes.Green));

        public FrameworkElement OrthoCue => orthoCue ?? (orthoCue = NewCue(new RectangleGeometry(new Rect(0, -6, 6, 6)), Brushes.Blue));

        /// <summary>
        /// A hidden cue drawn at its Margin; its size stays the same on screen at any zoom
        /// </summary>
        private FrameworkElement NewCue(Geometry geometry, Brush stroke)
        {
            var cue = new Path
            {
                Data = geometry,
                Stroke = stroke,
                StrokeThickness = 1.5,
                Visibility = Visibility.Hidden,
                IsHitTestVisible = false,
                RenderTransform = new TransformGroup { Children = { new ScaleTransform(1 / ZoomFactor, 1 / ZoomFactor), new RotateTransform() } }
            };
            Children.Add(cue);
            return cue;
        }

        /// <summary>
        /// Hides every snap and ortho cue
        /// </summary>
        public void HideAllCues()
        {
            foreach (var cue in new[] { snapToNodeCue, snapToEdgeCue, snapToGridCue, snapToResultNodeCue, snapToResultEdgeCue, orthoCue }.Where(c => c != null))
                cue.Visibility = Visibility.Hidden;
            ShowOrthoLine = false;
            ShowOrthoLine1 = false;
        }

        /// <summary>
        /// Puts the element above its siblings in its canvas
        /// </summary>
        public static void BringToFront(UIElement element)
        {
            var parent = VisualTreeHelper.GetParent(element) as Panel;
            if (parent == null)
                return;
            var top = parent.Children.Cast<UIElement>().Max(c => GetZIndex(c));
            SetZIndex(element, top + 1);
        }
    }
}
