using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Synevan.Data;
using Synevan.Shapes;
using Line = System.Windows.Shapes.Line;

namespace WelviRel.GUI
{
    /// <summary>
    /// Snapping and editing on the canvas: the grid and ortho snaps, the drag and paste previews,
    /// the water table and the material and delete edits. Points are in length units; thresholds
    /// are lengths at zoom 1 (screen pixels / 1024), as the main window's snap threshold.
    /// </summary>
    public partial class WelviRelCanvas
    {
        private Canvas clipboardCanvas;
        private Line waterLine;

        /// <summary>The layer showing the shapes to paste, following the cursor</summary>
        public Canvas ClipboardCanvas
        {
            get
            {
                if (clipboardCanvas == null)
                {
                    clipboardCanvas = new Canvas { IsHitTestVisible = false, Visibility = Visibility.Hidden };
                    Children.Add(clipboardCanvas);
                }
                return clipboardCanvas;
            }
        }

        /// <summary>The level line shown while the water table tool is on</summary>
        public Line WaterLine
        {
            get
            {
                if (waterLine == null)
                {
                    waterLine = new Line { IsHitTestVisible = false, Visibility = Visibility.Hidden, X1 = -1e7, X2 = 1e7 };
                    Children.Add(waterLine);
                }
                return waterLine;
            }
        }

        /// <summary>A threshold (length at zoom 1) as a length at the current zoom</summary>
        private double ToLength(double threshold) => threshold / ScaledZoomFactor;

        /// <summary>The grid point nearest to the point when it is within the threshold; else null</summary>
        public Point? CalculateSnapToGrid(Point point, double threshold)
        {
            return TheGrid.GetSnappedGridPoint(point, ToLength(threshold));
        }

        /// <summary>
        /// The ortho snap: when the point lies within the threshold of the horizontal or the
        /// vertical line through origin, o is the point moved onto that line and orthoEnd the
        /// origin (o and orthoEnd share x on a vertical line, y on a horizontal one). When a node
        /// lies on that line within threshold of o, o is the node (hadNode). With an axis point given
        /// (Shift), the line follows the axis it sets. The line is endless either way, so
        /// continuous and firstOrigin change nothing here.
        /// </summary>
        public bool CalculateOrthoLine(out Point o, out Point orthoEnd, double threshold, Point origin, Point point, bool continuous, out bool hadNode, Point firstOrigin, Point? axisPoint)
        {
            hadNode = false;
            orthoEnd = origin;
            o = point;
            var limit = ToLength(threshold);
            double dx = Math.Abs(point.X - origin.X), dy = Math.Abs(point.Y - origin.Y);
            bool vertical;
            if (axisPoint.HasValue)
                vertical = Math.Abs(axisPoint.Value.X - point.X) < Math.Abs(axisPoint.Value.Y - point.Y);
            else if (dx < limit && dx <= dy)
                vertical = true;
            else if (dy < limit)
                vertical = false;
            else
                return false;
            o = vertical ? new Point(origin.X, point.Y) : new Point(point.X, origin.Y);
            var projected = o;
            var node = Stage?.Data.Nodes
                .Where(n => vertical ? Math.Abs(n.Position.X - origin.X) < 1e-9 : Math.Abs(n.Position.Y - origin.Y) < 1e-9)
                .Where(n => (n.Position - projected).Length < limit)
                .OrderBy(n => (n.Position - projected).Length).FirstOrDefault();
            if (node != null)
            {
                o = node.Position;
                hadNode = true;
            }
            OrthoCue.Margin = new Thickness(o.X * 1024.0, o.Y * 1024.0, 0, 0);
            ((TransformGroup)OrthoCue.RenderTransform).Children.OfType<RotateTransform>().First().Angle = vertical ? 90 : 0;
            OrthoCue.Visibility = Visibility.Visible;
            return true;
        }

        /// <summary>Shows the shapes to paste on the clipboard layer; null clears it</summary>
        public void SetClipboardShapes(IEnumerable<SynevanShape> shapes)
        {
            foreach (var shape in ClipboardCanvas.Children.OfType<FrameworkElement>().ToList())
                ClipboardCanvas.Children.Remove(shape);
            ClipboardCanvas.Visibility = Visibility.Hidden;
            ClipboardCanvas.RenderTransform = Transform.Identity;
            if (shapes == null)
                return;
            foreach (var shape in shapes.OrderByDescending(s => s.Lvl))
                AddShapeVisual(shape, ClipboardCanvas);
        }

        /// <summary>Draws the shapes' visuals moved by the offset (length units), e.g. while dragged</summary>
        public void OffsetChildren(IEnumerable<SynevanShape> shapes, Vector offset)
        {
            SetTransform(shapes, new TranslateTransform(offset.X * 1024.0, offset.Y * 1024.0));
        }

        /// <summary>Draws the shapes' visuals scaled by the factor about the centre</summary>
        public void ScaleChildren(IEnumerable<SynevanShape> shapes, Point center, double factor)
        {
            SetTransform(shapes, new ScaleTransform(factor, factor, center.X * 1024.0, center.Y * 1024.0));
        }

        /// <summary>Draws the shapes' visuals turned by the angle (degrees, counter-clockwise) about the centre</summary>
        public void RotateChildren(IEnumerable<SynevanShape> shapes, Point center, double degrees)
        {
            SetTransform(shapes, new RotateTransform(degrees, center.X * 1024.0, center.Y * 1024.0));
        }

        private static void SetTransform(IEnumerable<SynevanShape> shapes, Transform transform)
        {
            if (shapes == null)
                return;
            foreach (var visual in shapes.Select(s => s.GetVisual()).Where(v => v != null))
                visual.RenderTransform = transform;
        }

        /// <summary>Moves the water line to the point's level</summary>
        public void UpdateWaterLine(Point point)
        {
            WaterLine.Y1 = WaterLine.Y2 = point.Y * 1024.0;
            WaterLine.Stroke = Settings.WaterTable;
            WaterLine.StrokeThickness = 2 / ScaledZoomFactor;
        }

        /// <summary>
        /// Puts the water table at the point's level: every outer edge of the model (bounding one
        /// face only) reaching below it gets a fixed head of that level
        /// </summary>
        public void FormWaterTable(StageData graph, Point level)
        {
            foreach (var edge in graph.Edges.Where(e => e.GetFaces().Count == 1 && e.Polyline.Any(p => p.Y < level.Y)).ToList())
            {
                var flow = (FlowBC)AddFeature(edge, typeof(FlowBC), null);
                flow.Type = EFlowBCType.eFixedHead;
                flow.BeginFH = flow.EndFH = level.Y;
            }
        }

        /// <summary>
        /// Takes the shapes out of the stage's model (see StageData.Delete), records it for undo
        /// and brings the drawing in line
        /// </summary>
        public void DeleteShapes(IEnumerable<SynevanShape> shapes)
        {
            var update = Stage.Data.Delete(shapes);
            Stage.UndoEngine.PushMemento(Stage.Data, update);
            if (update.ReplaceFeatures.Count > 0)
                ReplaceFeatures(update.ReplaceFeatures);
            UpdateShapeVisuals(update);
        }

        /// <summary>
        /// Gives the material to the shapes: a face's solid, an edge's structure; records each
        /// change for undo and returns how many shapes changed
        /// </summary>
        public int ApplyMaterialToShapes(Material material, IEnumerable<SynevanShape> shapes)
        {
            if (material == null)
                return 0;
            int count = 0;
            foreach (var shape in shapes)
            {
                if (shape is Face)
                {
                    if (shape.FeatureOfType<Solid>()?.Material == material)
                        continue;
                    AddFeature(shape, typeof(Solid), material);
                    count++;
                }
                foreach (var structural in shape.Features.Values.OfType<Structural>().Where(s => s.Material != material))
                {
                    var update = new FeatureUpdate(structural, FeatureUpdate.EOperation.Edit, nameof(Structural.Material), structural.Material, material);
                    structural.Material = material;
                    Stage.UndoEngine.PushMemento(structural, update);
                    PostProcessFeatureChange(shape, structural);
                    count++;
                }
            }
            return count;
        }
    }
}
