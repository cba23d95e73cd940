using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Synevan.App;
using Synevan.Data;
using Synevan.Shapes;
using Path = System.Windows.Shapes.Path;
using Shape = System.Windows.Shapes.Shape;

namespace WelviRel.GUI
{
    /// <summary>
    /// The canvas's drawing of its stage's graph: one visual per node, edge and face (faces under
    /// edges under nodes), and the visuals of the features put on them. A visual is enabled while
    /// its shape is selected, which draws it in the selected brush.
    /// </summary>
    public partial class WelviRelCanvas
    {
        private VisualGenerator visualGenerator;

        /// <summary>The shapes drawn on this canvas</summary>
        private readonly HashSet<SynevanShape> drawnShapes = new HashSet<SynevanShape>();

        /// <summary>The features drawn on this canvas</summary>
        private readonly HashSet<SynevanFeature> drawnFeatures = new HashSet<SynevanFeature>();

        private MeshRenderer meshRenderer;

        public VisualGenerator TheVisualGenerator => visualGenerator ?? (visualGenerator = new VisualGenerator(this));

        /// <summary>The layer drawing the result mesh</summary>
        public MeshRenderer MeshRenderer
        {
            get
            {
                if (meshRenderer == null)
                {
                    meshRenderer = new MeshRenderer(this);
                    Children.Add(meshRenderer);
                }
                return meshRenderer;
            }
        }

        /// <summary>Draws the undeformed geometry under the results</summary>
        public bool GeometryOverlay { get; set; }

        /// <summary>Draws the result mesh's nodes over the results</summary>
        public bool MeshOverlay { get; set; }

        private static SynevanCustomSettings Settings => SynevanAppContext.Current.CurrentSettings;

        private IEnumerable<SynevanShape> GraphShapes
        {
            get
            {
                var data = Stage?.Data;
                return data == null ? Enumerable.Empty<SynevanShape>() : data.Faces.Cast<SynevanShape>().Concat(data.Edges).Concat(data.Nodes);
            }
        }

        /// <summary>
        /// Draws the stage's graph anew: only the features' visuals when featuresOnly, else the
        /// shapes' too
        /// </summary>
        public override void GenerateVisualsForGraph(bool featuresOnly)
        {
            Background = Settings.CanvasBackground;
            if (!featuresOnly)
            {
                foreach (var shape in drawnShapes.ToList())
                    RemoveShapeVisual(shape);
            }
            GenerateAllVisualsForShapes(GraphShapes.ToList(), true, !featuresOnly);
        }

        /// <summary>
        /// (Re)draws the shapes (when withShapes) and their features' visuals (when withFeatures)
        /// </summary>
        public void GenerateAllVisualsForShapes(IEnumerable<SynevanShape> shapes, bool withFeatures, bool withShapes = true)
        {
            foreach (var shape in shapes.ToList())
            {
                if (withShapes)
                {
                    RemoveShapeVisual(shape);
                    AddShapeVisual(shape);
                }
                if (withFeatures)
                {
                    foreach (var feature in shape.Features.Values.ToList())
                        UpdateFeatureVisual(feature);
                }
            }
        }

        /// <summary>
        /// Takes the features' visuals of the shapes off their canvas, and the shapes' own visuals
        /// too unless featuresOnly (the shape keeps its visual, e.g. to be moved while dragged)
        /// </summary>
        public static void RemoveAllVisualsFromShapes(IEnumerable<SynevanShape> shapes, bool featuresOnly)
        {
            foreach (var shape in shapes)
            {
                foreach (var feature in shape.Features.Values)
                    RemoveFeatureVisuals(feature);
                if (!featuresOnly)
                    RemoveChild(shape.GetVisual());
            }
        }

        /// <summary>
        /// Brings the drawing in line with the graph after an insertion or transform: shapes gone
        /// from the graph lose their visuals, shapes new to it and those met by them are drawn anew
        /// </summary>
        public void UpdateShapeVisuals(GraphUpdate update)
        {
            SynchronizeVisuals();
            if (update != null)
                GenerateAllVisualsForShapes(update.ShapesToRedraw.Where(drawnShapes.Contains).ToList(), true);
        }

        /// <summary>Brings the drawing in line with the graph after an update was undone</summary>
        public void RevertShapeVisuals(GraphUpdate update)
        {
            SynchronizeVisuals();
        }

        private void SynchronizeVisuals()
        {
            var shapes = new HashSet<SynevanShape>(GraphShapes);
            foreach (var gone in drawnShapes.Where(s => !shapes.Contains(s)).ToList())
                RemoveShapeVisual(gone);
            // features of shapes gone, or taken off their shape (e.g. one put on a drawn line
            // that the insertion split into pieces)
            foreach (var gone in drawnFeatures.Where(f => !shapes.Contains(f.RelatedShape) || !f.RelatedShape.Features.Values.Contains(f)).ToList())
            {
                RemoveFeatureVisuals(gone);
                drawnFeatures.Remove(gone);
            }
            GenerateAllVisualsForShapes(shapes.Where(s => !drawnShapes.Contains(s)).ToList(), true);
        }

        /// <summary>Draws the shape in the not-selected or selected brush, and a face in its material's colour</summary>
        public void UpdateShapeStrokeFill(SynevanShape shape)
        {
            var visual = shape?.GetVisual();
            if (visual == null)
                return;
            visual.Style = ShapeStyle(shape);
            visual.GetBindingExpression(Shape.FillProperty)?.UpdateTarget();
        }

        /// <summary>
        /// Refreshes the nodes of the graph update's new edges (their look depends on the edges
        /// meeting there)
        /// </summary>
        public void ReevaluateShapes(GraphUpdate update)
        {
            if (update == null)
                return;
            foreach (var edge in update.newEdges)
                foreach (var node in new[] { edge.NodBgn, edge.NodEnd }.Where(n => n != null))
                    UpdateShapeStrokeFill(node);
        }

        /// <summary>Redraws every load of the stage (their scale follows the largest load)</summary>
        public void UpdateLoadVisuals()
        {
            foreach (var feature in GraphShapes.SelectMany(s => s.Features.Values).OfType<Load>().ToList())
                UpdateFeatureVisual(feature);
        }

        /// <summary>Redraws every flow boundary condition of the stage</summary>
        public void UpdateFlowBCVisuals()
        {
            foreach (var feature in GraphShapes.SelectMany(s => s.Features.Values).OfType<FlowBC>().ToList())
                UpdateFeatureVisual(feature);
        }

        /// <summary>Draws the feature anew on its shape</summary>
        public void UpdateFeatureVisual(SynevanFeature feature)
        {
            if (feature == null)
                return;
            RemoveFeatureVisuals(feature);
            if (feature.RelatedShape == null)
                return;
            var visuals = TheVisualGenerator.GenerateVisualFeature(feature).ToList();
            foreach (var visual in visuals)
                Children.Add(visual);
            feature.RelatedVisuals = visuals.Cast<object>().ToList();
            drawnFeatures.Add(feature);
        }

        private static void RemoveFeatureVisuals(SynevanFeature feature)
        {
            if (feature.RelatedVisuals == null)
                return;
            foreach (var visual in feature.RelatedVisuals)
                RemoveChild(visual as FrameworkElement);
            feature.RelatedVisuals = null;
        }

        /// <summary>
        /// Puts a new feature of the type on the shape (a null type does nothing), records it for
        /// undo and draws it; value is a solid's material
        /// </summary>
        public SynevanFeature AddFeature(SynevanShape shape, Type featureType, object value)
        {
            if (shape == null || featureType == null)
                return null;
            var feature = (SynevanFeature)Activator.CreateInstance(featureType, shape);
            if (feature is ResultPoint resultPoint)
                resultPoint.ControlNumber = Stage.Data.GetNextAvailableResultNumber();
            if (feature is Solid solid)
                solid.Material = value as Material;
            if (shape.Features.TryGetValue(featureType, out var old))
                RemoveFeature(shape, old);
            shape.Features[featureType] = feature;
            Stage.UndoEngine.PushMemento(feature, new FeatureUpdate(feature, FeatureUpdate.EOperation.Set, null));
            PostProcessFeatureChange(shape, feature);
            return feature;
        }

        /// <summary>Takes the feature off its shape, recording it for undo, and off the canvas</summary>
        public void RemoveFeature(SynevanShape shape, SynevanFeature feature)
        {
            if (shape == null || feature == null || !shape.Features.Remove(feature.GetType()))
                return;
            Stage.UndoEngine.PushMemento(feature, new FeatureUpdate(feature, FeatureUpdate.EOperation.Clear, null));
            RemoveFeatureVisuals(feature);
            UpdateShapeStrokeFill(shape);
        }

        /// <summary>Redraws the feature and the shape it is on after the feature changed</summary>
        public void PostProcessFeatureChange(SynevanShape shape, SynevanFeature feature)
        {
            UpdateFeatureVisual(feature);
            UpdateShapeStrokeFill(shape);
        }

        /// <summary>
        /// Gives each new shape copies of the features of the shape it replaced (the replaced
        /// shape keeps its own, for undo) and draws them
        /// </summary>
        public void ReplaceFeatures<TShape>(IDictionary<TShape, Dictionary<Type, SynevanFeature>> replace) where TShape : SynevanShape
        {
            foreach (var pair in replace)
            {
                foreach (var feature in pair.Value.Values.ToList())
                {
                    var copy = feature.CloneTo(pair.Key);
                    pair.Key.Features[feature.GetType()] = copy;
                    UpdateFeatureVisual(copy);
                }
                UpdateShapeStrokeFill(pair.Key);
            }
        }

        private void AddShapeVisual(SynevanShape shape, Panel target = null)
        {
            Geometry geometry;
            switch (shape)
            {
                case Node node:
                    var r = Settings.PointRadius.Value / ScaledZoomFactor;
                    geometry = new EllipseGeometry(new Point(node.Position.X * 1024.0, node.Position.Y * 1024.0), r, r);
                    break;
                case Edge edge:
                    geometry = VisualGenerator.GenerateEdgeGeometry(edge);
                    break;
                case Face face:
                    geometry = VisualGenerator.GenerateFaceGeometry(face);
                    break;
                default:
                    return;
            }
            var visual = new Path { Data = geometry, IsEnabled = false, StrokeThickness = Settings.LineThickness.Value / ScaledZoomFactor, Style = ShapeStyle(shape) };
            if (shape is Face)
            {
                visual.SetBinding(Shape.FillProperty, new Binding { Source = shape, Converter = new SelectedBrushConverter(), Mode = BindingMode.OneWay });
                SetZIndex(visual, -2);
            }
            else
            {
                SetZIndex(visual, shape is Edge ? -1 : 0);
            }
            (target ?? this).Children.Add(visual);
            shape.SetVisual(visual);
            if (target == null)
                drawnShapes.Add(shape);
        }

        private void RemoveShapeVisual(SynevanShape shape)
        {
            RemoveChild(shape.GetVisual());
            shape.RemoveVisual();
            drawnShapes.Remove(shape);
        }

        /// <summary>
        /// The look of a shape's visual: the not-selected brush, the selected one while the visual
        /// is enabled; a node is filled likewise, a connector node left hollow
        /// </summary>
        private static Style ShapeStyle(SynevanShape shape)
        {
            var style = new Style(typeof(Path));
            var selected = new Trigger { Property = IsEnabledProperty, Value = true };
            style.Setters.Add(new Setter(Shape.StrokeProperty, Settings.NotSelectedBrush));
            selected.Setters.Add(new Setter(Shape.StrokeProperty, Settings.SelectedBrush));
            if (shape is Node node && !node.IsConnector)
            {
                style.Setters.Add(new Setter(Shape.FillProperty, Settings.NotSelectedBrush));
                selected.Setters.Add(new Setter(Shape.FillProperty, Settings.SelectedBrush));
            }
            style.Triggers.Add(selected);
            return style;
        }
    }

    public static partial class ShapeVisualExtensions
    {
        internal static void SetVisual(this SynevanShape shape, Shape visual)
        {
            Visuals.Remove(shape);
            Visuals.Add(shape, visual);
        }

        internal static void RemoveVisual(this SynevanShape shape)
        {
            Visuals.Remove(shape);
        }
    }
}
