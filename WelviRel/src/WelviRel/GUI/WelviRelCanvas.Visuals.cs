using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Synevan.Shapes;
using Shape = System.Windows.Shapes.Shape;

namespace WelviRel.GUI
{
    public partial class WelviRelCanvas
    {
        /// <summary>
        /// Redraws the design grid for the current view
        /// </summary>
        public void UpdateGrid()
        {
            TheGrid.InvalidateVisual();
        }

        /// <summary>
        /// Takes the element out of the canvas holding it
        /// </summary>
        public static void RemoveChild(FrameworkElement element)
        {
            if (element != null)
                (VisualTreeHelper.GetParent(element) as Panel)?.Children.Remove(element);
        }

        /// <summary>
        /// Puts the element above its siblings in its canvas
        /// </summary>
        public static void MoveToFront(UIElement element)
        {
            BringToFront(element);
        }
    }

    /// <summary>
    /// The visual drawing each shape of the model on its canvas
    /// </summary>
    public static partial class ShapeVisualExtensions
    {
        private static readonly ConditionalWeakTable<SynevanShape, Shape> Visuals = new ConditionalWeakTable<SynevanShape, Shape>();

        public static bool HasVisual(this SynevanShape shape)
        {
            Shape visual;
            return Visuals.TryGetValue(shape, out visual);
        }

        /// <summary>The shape's visual; null when it has none</summary>
        public static Shape GetVisual(this SynevanShape shape)
        {
            Shape visual;
            return Visuals.TryGetValue(shape, out visual) ? visual : null;
        }
    }
}
