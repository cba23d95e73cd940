using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Synevan.App;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Shapes;
using WelviRel.Data;
using Path = System.Windows.Shapes.Path;
using Shape = System.Windows.Shapes.Shape;

namespace WelviRel.GUI
{
    /// <summary>
    /// Builds the WPF geometries and visuals the canvas draws the model with. Model points are in
    /// length units; the canvas draws them times 1024. Sizes given in screen pixels are divided by
    /// the canvas's zoom so they keep their size on screen.
    /// </summary>
    public class VisualGenerator
    {
        /// <summary>The dash pattern of shear joints (in line widths)</summary>
        public static readonly double[] shearJointDash = { 4, 2 };

        /// <summary>The canvas's zoom (screen pixels per canvas unit)</summary>
        private readonly Func<double> scaledZoomFactor;

        /// <summary>The stage drawn, whose MaxLoads scale the load arrows</summary>
        private readonly Func<Stage> stage;

        public VisualGenerator(WelviRelCanvas canvas)
        {
            scaledZoomFactor = () => canvas.ScaledZoomFactor;
            stage = () => canvas.Stage;
        }

        /// <summary>
        /// The points a feature is drawn at on the result mesh: the undeformed ones and the
        /// deformed ones (length units)
        /// </summary>
        public class MeshInfo
        {
            public Point[] UndeformedPoints { get; set; }

            public Point[] DeformedPoints { get; set; }
        }

        /// <summary>One screen pixel in canvas units</summary>
        private double Pixel => 1.0 / scaledZoomFactor();

        private static SynevanCustomSettings Settings => SynevanAppContext.Current.CurrentSettings;

        private static Point C(Point p) => new Point(p.X * 1024.0, p.Y * 1024.0);

        /// <summary>
        /// The centre of the circle through the three points, and whether they run
        /// counter-clockwise round it (p0, p1, p2 in that order). Points on one line have no
        /// circle: the centre is then at infinity (NaN).
        /// </summary>
        public static Point CalculateClockwiseArcCenter(Point p0, Point p1, Point p2, out bool ccw)
        {
            double ax = p1.X - p0.X, ay = p1.Y - p0.Y, bx = p2.X - p0.X, by = p2.Y - p0.Y;
            double d = 2.0 * (ax * by - ay * bx);
            ccw = d > 0;
            double a2 = ax * ax + ay * ay, b2 = bx * bx + by * by;
            return new Point(p0.X + (by * a2 - ay * b2) / d, p0.Y + (ax * b2 - bx * a2) / d);
        }

        /// <summary>A polyline through the points (length units)</summary>
        public static PathGeometry GenerateEdgeGeometry(IEnumerable<Point> points)
        {
            var list = points.Select(C).ToList();
            var figure = new PathFigure { StartPoint = list[0], IsClosed = false, IsFilled = false };
            figure.Segments.Add(new PolyLineSegment(list.Skip(1), true));
            var geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            return geometry;
        }

        /// <summary>
        /// The geometry of an edge: a line through its points, an arc running clockwise round its
        /// centre from its begin to its end node, or a full circle
        /// </summary>
        public static Geometry GenerateEdgeGeometry(Edge edge)
        {
            if (edge.Type != EdgeType.Spline)
                return GenerateEdgeGeometry(new[] { edge.NodBgn.Position }.Concat(edge.Points).Concat(new[] { edge.NodEnd.Position }));
            double r = edge.Radius * 1024.0;
            if (edge.IsCircle)
                return new EllipseGeometry(C(edge.Center), r, r);
            // clockwise seen in the model (y up) is counter-clockwise in the canvas's own y-down
            // coordinates; the canvas is drawn flipped
            double sweep = (edge.AngleEnd - edge.AngleBgn + 360.0) % 360.0;
            var figure = new PathFigure { StartPoint = C(edge.NodBgn.Position), IsClosed = false, IsFilled = false };
            figure.Segments.Add(new ArcSegment(C(edge.NodEnd.Position), new Size(r, r), 0, sweep > 180.0, SweepDirection.Counterclockwise, true));
            var geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            return geometry;
        }

        /// <summary>The closed outline of a face, its edges drawn as lines and arcs</summary>
        public static Geometry GenerateFaceGeometry(Face face)
        {
            var geometry = new PathGeometry { FillRule = FillRule.EvenOdd };
            var figure = new PathFigure { IsClosed = true, IsFilled = true };
            bool first = true;
            foreach (var key in face.Edges)
            {
                var edge = key.Edge;
                if (edge.IsCircle)
                {
                    geometry.AddGeometry(GenerateEdgeGeometry(edge));
                    continue;
                }
                var from = key.Forward ? edge.NodBgn.Position : edge.NodEnd.Position;
                var to = key.Forward ? edge.NodEnd.Position : edge.NodBgn.Position;
                if (first)
                    figure.StartPoint = C(from);
                first = false;
                if (edge.Type == EdgeType.Spline)
                {
                    double r = edge.Radius * 1024.0;
                    double sweep = (edge.AngleEnd - edge.AngleBgn + 360.0) % 360.0;
                    figure.Segments.Add(new ArcSegment(C(to), new Size(r, r), 0, sweep > 180.0,
                        key.Forward ? SweepDirection.Counterclockwise : SweepDirection.Clockwise, true));
                }
                else
                {
                    var inner = key.Forward ? edge.Points : Enumerable.Reverse(edge.Points);
                    figure.Segments.Add(new PolyLineSegment(inner.Concat(new[] { to }).Select(C), true));
                }
            }
            if (!first)
                geometry.Figures.Add(figure);
            return geometry;
        }

        /// <summary>The scale corner: an x and a y axis from `from` to `to` screen pixels long</summary>
        public Geometry GenerateQuadrantGeometry(double from, double to)
        {
            var group = new GeometryGroup();
            group.Children.Add(new LineGeometry(new Point(from * Pixel, 0), new Point(to * Pixel, 0)));
            group.Children.Add(new LineGeometry(new Point(0, from * Pixel), new Point(0, to * Pixel)));
            return group;
        }

        /// <summary>An upward arrow of 30 screen pixels marking the axis of symmetry at x = 0</summary>
        public Geometry GenerateAxisOfSymmetryGeometry()
        {
            double l = 30 * Pixel, h = 6 * Pixel;
            var group = new GeometryGroup();
            group.Children.Add(new LineGeometry(new Point(0, 0), new Point(0, l)));
            group.Children.Add(new LineGeometry(new Point(-h, l - h), new Point(0, l)));
            group.Children.Add(new LineGeometry(new Point(h, l - h), new Point(0, l)));
            return group;
        }

        /// <summary>A connector from p0 to p1 (length units): a line with a small ring at each end</summary>
        public Geometry GenerateConnectorGeometry(Point p0, Point p1, Edge edge)
        {
            double r = 3 * Pixel;
            var group = new GeometryGroup();
            group.Children.Add(new LineGeometry(C(p0), C(p1)));
            group.Children.Add(new EllipseGeometry(C(p0), r, r));
            group.Children.Add(new EllipseGeometry(C(p1), r, r));
            return group;
        }

        /// <summary>
        /// A load's force (x, y) as an arrow (canvas units) that is the given length for the
        /// largest load of its type in the stage (MaxLoads); without one, for this force
        /// </summary>
        private Vector LoadArrow(SynevanFeature load, double x, double y, double length)
        {
            double max;
            if (stage() == null || !stage().MaxLoads.TryGetValue(load.GetType(), out max) || max <= 0)
                max = Math.Max(Math.Abs(x), Math.Abs(y));
            return max > 0 ? new Vector(x, y) * (length / max) : new Vector();
        }

        /// <summary>An arrow from tail to head (canvas units) with a head of the given size</summary>
        private static void AddArrow(GeometryGroup group, Point tail, Point head, double size)
        {
            group.Children.Add(new LineGeometry(tail, head));
            var d = head - tail;
            if (d.Length <= 0)
                return;
            d.Normalize();
            var n = new Vector(-d.Y, d.X);
            group.Children.Add(new LineGeometry(head, head - size * d + size * 0.5 * n));
            group.Children.Add(new LineGeometry(head, head - size * d - size * 0.5 * n));
        }

        /// <summary>A text 10 screen pixels high whose top-left lies at the point (canvas units)</summary>
        private void AddLabel(GeometryGroup group, string label, Point at)
        {
            var text = new FormattedText(label, System.Globalization.CultureInfo.InvariantCulture, FlowDirection.LeftToRight, new Typeface("Arial"), 10 * Pixel, Settings.ResultText);
            var geometry = text.BuildGeometry(at);
            // the canvas is drawn with y up: the label is flipped back about its own line
            geometry.Transform = new ScaleTransform(1, -1, at.X, at.Y + text.Height / 2);
            group.Children.Add(geometry);
        }

        /// <summary>A load's values (x, y) beside the point while the load labels are on</summary>
        private void AddLoadLabel(GeometryGroup group, double x, double y, Point at)
        {
            if (MainWindow.ShowLoadLabels)
                AddLabel(group, x.ToRoundedString() + ", " + y.ToRoundedString(), at);
        }

        private Path NewPath(Geometry geometry, Brush stroke, double pixels, Brush fill = null)
        {
            return new Path { Data = geometry, Stroke = stroke, StrokeThickness = pixels * Pixel, Fill = fill, IsHitTestVisible = false };
        }

        /// <summary>
        /// The visuals of a feature: drawn on its shape in the model, or on the result mesh's
        /// points when mesh is given (the undeformed points place it, the deformed ones move it).
        /// Solids draw as their face's fill, so they have none.
        /// </summary>
        public IEnumerable<Shape> GenerateVisualFeature(SynevanFeature feature, MeshInfo mesh = null)
        {
            var shape = feature.RelatedShape;
            Point[] points = mesh?.DeformedPoints ?? ModelPoints(shape);
            if (points == null || points.Length == 0 || feature is Solid)
                return Enumerable.Empty<Shape>();
            var line = Settings.LineThickness.Value;
            var radius = Settings.PointRadius.Value * Pixel;
            var arrow = 30 * Pixel;
            var group = new GeometryGroup();
            var visuals = new List<Shape>();
            switch (feature)
            {
                case Structural structural:
                    var path = NewPath(GenerateEdgeGeometry(points), SelectedBrushConverter.GetMaterialRenderBrush(structural.Material, false), (feature is ShearJoint ? 1.5 : 3.0) * line);
                    if (feature is ShearJoint)
                        path.StrokeDashArray = new DoubleCollection(shearJointDash);
                    visuals.Add(path);
                    return visuals;
                case ResultSection _:
                    visuals.Add(NewPath(GenerateEdgeGeometry(points), Settings.ResultText, 2 * line));
                    visuals[0].StrokeDashArray = new DoubleCollection(new double[] { 2, 2 });
                    return visuals;
                case FlowBC _:
                    visuals.Add(NewPath(GenerateEdgeGeometry(points), Settings.WaterTable, 3 * line));
                    return visuals;
                case ConcentratedLoad load:
                    var at = C(points[0]);
                    var from = at - LoadArrow(load, load.X, load.Y, arrow);
                    AddArrow(group, from, at, 8 * Pixel);
                    AddLoadLabel(group, load.X, load.Y, from);
                    break;
                case DistributedLoad load:
                    // an arrow onto each point of the edge, its force changing linearly along the
                    // edge from the begin values to the end values, the tails joined
                    var pts = points.Select(C).ToList();
                    var along = new double[pts.Count];
                    for (int i = 1; i < pts.Count; i++)
                        along[i] = along[i - 1] + (pts[i] - pts[i - 1]).Length;
                    Point? last = null;
                    for (int i = 0; i < pts.Count; i++)
                    {
                        var t = along[pts.Count - 1] > 0 ? along[i] / along[pts.Count - 1] : 0;
                        var tail = pts[i] - LoadArrow(load, load.BeginX + t * (load.EndX - load.BeginX), load.BeginY + t * (load.EndY - load.BeginY), arrow);
                        AddArrow(group, tail, pts[i], 6 * Pixel);
                        if (i == 0)
                            AddLoadLabel(group, load.BeginX, load.BeginY, tail);
                        else if (i == pts.Count - 1)
                            AddLoadLabel(group, load.EndX, load.EndY, tail);
                        if (last != null)
                            group.Children.Add(new LineGeometry(last.Value, tail));
                        last = tail;
                    }
                    break;
                case BodyLoad load:
                    var mid = C(mesh?.DeformedPoints[0] ?? shape.MidPoint);
                    var start = mid - LoadArrow(load, load.X, load.Y, arrow);
                    AddArrow(group, start, mid, 8 * Pixel);
                    AddLoadLabel(group, load.X, load.Y, start);
                    break;
                case PlateBC _:
                    var p = C(points[0]);
                    group.Children.Add(new RectangleGeometry(new Rect(p.X - radius * 1.5, p.Y - radius * 1.5, radius * 3, radius * 3)));
                    break;
                case FixedEndAnchor _:
                    var q = C(points[0]);
                    group.Children.Add(new LineGeometry(q + new Vector(-radius * 2, -radius * 2), q + new Vector(radius * 2, radius * 2)));
                    group.Children.Add(new LineGeometry(q + new Vector(-radius * 2, radius * 2), q + new Vector(radius * 2, -radius * 2)));
                    break;
                case MeshFan _:
                    group.Children.Add(new EllipseGeometry(C(points[0]), radius * 3, radius * 3));
                    break;
                case ResultPoint resultPoint:
                    var rp = C(points[0]);
                    group.Children.Add(new EllipseGeometry(rp, radius * 2, radius * 2));
                    AddLabel(group, resultPoint.ControlNumber.ToString(System.Globalization.CultureInfo.InvariantCulture), new Point(rp.X + radius * 2, rp.Y + radius * 2));
                    break;
                default:
                    group.Children.Add(new EllipseGeometry(C(points[0]), radius * 2, radius * 2));
                    break;
            }
            visuals.Add(NewPath(group, Settings.NotSelectedBrush, line));
            return visuals;
        }

        /// <summary>The points a shape is drawn through (length units)</summary>
        private static Point[] ModelPoints(SynevanShape shape)
        {
            switch (shape)
            {
                case Node node:
                    return new[] { node.Position };
                case Edge edge:
                    return edge.Polyline.ToArray();
                case Face face:
                    var outline = face.Outline;
                    if (outline.Count > 0)
                        outline.Add(outline[0]);
                    return outline.ToArray();
                default:
                    return null;
            }
        }
    }
}
