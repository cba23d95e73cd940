using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using Synevan.App;
using Synevan.Shapes;

namespace WelviRel.GUI
{
    /// <summary>
    /// The handles shown on the selected shape: a small square at each of its points (a node's
    /// position, an edge's ends and inner points, a face's corners), the same size at any zoom
    /// </summary>
    public class ShapeAdorner : Adorner
    {
        private readonly SynevanShape shape;
        private readonly WelviRelCanvas canvas;

        public ShapeAdorner(UIElement adornedElement) : base(adornedElement)
        {
        }

        public ShapeAdorner(UIElement adornedElement, SynevanShape shape, WelviRelCanvas canvas) : base(adornedElement)
        {
            this.shape = shape;
            this.canvas = canvas;
            IsHitTestVisible = false;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            if (shape == null || canvas == null)
                return;
            var points = shape is Node node ? new[] { node.Position }
                : shape is Edge edge ? (edge.IsCircle ? edge.Points.Skip(1) : new[] { edge.NodBgn.Position }.Concat(edge.Points).Concat(new[] { edge.NodEnd.Position }))
                : shape is Face face ? face.Outline : Enumerable.Empty<Point>();
            // the adorner draws in the shape visual's (the canvas's) coordinates, zoomed with it
            var pixel = 1 / canvas.ScaledZoomFactor;
            var pen = new Pen(SynevanAppContext.Current.CurrentSettings.SelectedBrush, pixel);
            foreach (var p in points)
                drawingContext.DrawRectangle(Brushes.White, pen, new Rect(p.X * 1024.0 - 3 * pixel, p.Y * 1024.0 - 3 * pixel, 6 * pixel, 6 * pixel));
        }
    }
}
