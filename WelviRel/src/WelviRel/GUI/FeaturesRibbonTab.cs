/*
 * Fills a Features ribbon group with one button per feature type of the program and handles their
 * clicks. Each type gets a FeatureReference whose tool is the ETool member of the same name, if
 * there is one. Types that are abstract, or have neither a tool nor a shape kind in ShapeOf, get
 * no button. A feature with a tool gets a toggle button that switches the current tool. Any other
 * feature gets a plain button that adds the feature to every selected shape of its kind on the
 * current canvas, then refreshes the loads, the visuals and the property grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls.Ribbon;
using System.Windows.Input;
using Synevan.App;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Shapes;

namespace WelviRel.GUI
{
    /// <summary>
    /// The ribbon tab of the features (loads, supports, structural elements): a button per
    /// feature type of the program (SynevanAppContext.Features). A feature drawn with a tool of
    /// its name engages that tool; the others are put on the selected shapes of their kind.
    /// </summary>
    public class FeaturesRibbonTab : SynevanRibbonTab
    {
        /// <summary>The kind of shape each feature without a drawing tool is put on</summary>
        private static readonly Dictionary<Type, Type> ShapeOf = new Dictionary<Type, Type>
        {
            { typeof(ConcentratedLoad), typeof(Node) },
            { typeof(PlateBC), typeof(Node) },
            { typeof(DistributedLoad), typeof(Edge) },
            { typeof(FlowBC), typeof(Edge) },
            { typeof(BodyLoad), typeof(Face) }
        };

        public FeaturesRibbonTab()
        {
            Header = "Features";
            var group = new RibbonGroup { Header = Header };
            Items.Add(group);
            foreach (var type in SynevanAppContext.Current?.Features ?? Enumerable.Empty<Type>())
            {
                ETool tool;
                // When the name matches no ETool member, the reference carries no tool and the
                // feature is applied to shapes instead.
                var reference = new FeatureReference(type, Enum.TryParse(type.Name, out tool) ? (object)tool : null);
                if (type.IsAbstract || (reference.AssociatedTool == null && ShapeFor(type) == null))
                    continue;
                ButtonBase button = reference.AssociatedTool != null
                    ? (ButtonBase)new RibbonToggleButton { Label = type.Name, CommandParameter = reference }
                    : new RibbonButton { Label = type.Name, CommandParameter = reference };
                button.Click += Feature_Click;
                group.Items.Add(button);
            }
        }

        /// <summary>
        /// IsAssignableFrom also matches derived types, so a subclass of DistributedLoad maps to
        /// Edge; the first matching entry wins.
        /// </summary>
        private static Type ShapeFor(Type featureType) =>
            ShapeOf.Where(p => p.Key.IsAssignableFrom(featureType)).Select(p => p.Value).FirstOrDefault();

        private static void Feature_Click(object sender, RoutedEventArgs e)
        {
            // The reference is the one stored as CommandParameter when the button was made.
            var reference = (FeatureReference)((ICommandSource)sender).CommandParameter;
            var context = SynevanAppContext.Current;
            if (reference.AssociatedTool != null)
            {
                context.CurrentTool = (Enum)reference.AssociatedTool;
                return;
            }
            var canvas = context.CurrentCanvas as WelviRelCanvas;
            // shapeType is not null here, because plain buttons are only made for types that
            // ShapeFor resolves.
            var shapeType = ShapeFor(reference.FeatureType);
            var shapes = context.SelectedObjects.Where(shapeType.IsInstanceOfType).ToList();
            // Nothing is changed, and no undo session is opened, when there is no canvas or no
            // selected shape of the right kind.
            if (canvas == null || shapes.Count == 0)
                return;
            // One undo session covers all the additions, so a single undo removes the feature from
            // every shape.
            canvas.Stage.UndoEngine.StartSession();
            foreach (var shape in shapes)
                canvas.AddFeature(shape, reference.FeatureType, null);
            canvas.Stage.ReevaluateMaxLoads(reference.FeatureType);
            canvas.UpdateLoadVisuals();
            canvas.UpdateFlowBCVisuals();
            context.UpdatePGSelectedObject();
        }
    }
}
