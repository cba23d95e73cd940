using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using Synevan.Shapes;

namespace WelviRel.GUI
{
    /// <summary>
    /// The rubber band drawn from the start point to the cursor while a shape is drawn or shapes are
    /// moved, scaled or rotated with a tool: a rectangle for the rectangle tool, a circle for the
    /// circle tool, else a line. It places itself on the canvas's adorner layer.
    /// </summary>
    public class RubberbandAdorner : Adorner
    {
        private static readonly Pen RubberPen = CreatePen();

        public RubberbandAdorner(WelviRelCanvas canvas, Point start, ETool tool) : base(canvas)
        {
            Start = start;
            End = start;
            Tool = tool;
            IsHitTestVisible = false;
            AdornerLayer.GetAdornerLayer(canvas)?.Add(this);
        }

        /// <summary>
        /// A band for a drag of shapes: the participants are the dragged shapes (with the node each
        /// one is dragged by)
        /// </summary>
        public RubberbandAdorner(WelviRelCanvas canvas, Point start, Dictionary<SynevanShape, Node> participants, ETool tool) : this(canvas, start, tool)
        {
            Participants = participants;
        }

        public Dictionary<SynevanShape, Node> Participants { get; }

        public Point Start { get; private set; }

        public Point End { get; private set; }

        public ETool Tool { get; }

        /// <summary>The point ortho lines are measured from, when set</summary>
        public Point? OrthoOrigin { get; set; }

        /// <summary>The point a shifted line keeps its axes from, when set</summary>
        public Point? StartOrigin { get; set; }

        public void ChangeStartPoint(Point start)
        {
            Start = start;
            InvalidateVisual();
        }

        public void UpdateEndPoint(Point end)
        {
            End = end;
            InvalidateVisual();
        }

        /// <summary>Draws the band again to the last end point</summary>
        public void UpdateLastEndPoint()
        {
            InvalidateVisual();
        }

        /// <summary>
        /// The first line of the band, from the start to the end point; false for the rectangle,
        /// which has no such line
        /// </summary>
        public bool GetFirstRubberLinePoints(out Point origin, out Point end)
        {
            origin = Start;
            end = End;
            return Tool != ETool.Rectangle;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            // the points are lengths; the canvas draws them times 1024, zoomed
            var canvas = (WelviRelCanvas)AdornedElement;
            var pen = new Pen(RubberPen.Brush, 1 / canvas.ScaledZoomFactor) { DashStyle = RubberPen.DashStyle };
            var start = new Point(Start.X * 1024.0, Start.Y * 1024.0);
            var end = new Point(End.X * 1024.0, End.Y * 1024.0);
            switch (Tool)
            {
                case ETool.Rectangle:
                    drawingContext.DrawRectangle(null, pen, new Rect(start, end));
                    break;
                case ETool.Circle:
                    double radius = (end - start).Length;
                    drawingContext.DrawEllipse(null, pen, start, radius, radius);
                    break;
                default:
                    drawingContext.DrawLine(pen, start, end);
                    break;
            }
        }

        private static Pen CreatePen()
        {
            var pen = new Pen(Brushes.Gray, 1) { DashStyle = DashStyles.Dash };
            pen.Freeze();
            return pen;
        }
    }
}
