/*
 * Builds the legend in code, entirely from bindings to its DataContext: a title docked on top, and
 * under it a column of colour bands 30 wide beside a column of value labels. One band is drawn per
 * Colors item, and one label per Values item.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// The result legend drawn from a ScalarBarRender: title, colour bands and the values beside
    /// them
    /// </summary>
    public class CanvasScalarBar : UserControl
    {
        public CanvasScalarBar()
        {
            var title = new TextBlock();
            // The title is VariableName and Units joined by a single space, for example "Stress
            // MPa".
            title.SetBinding(TextBlock.TextProperty, new MultiBinding
            {
                StringFormat = "{0} {1}",
                Bindings = { new Binding("VariableName"), new Binding("Units") }
            });
            title.SetBinding(TextBlock.ForegroundProperty, new Binding("TextColor"));
            DockPanel.SetDock(title, Dock.Top);

            var colors = new ItemsControl { Width = 30 };
            colors.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Colors"));
            var band = new FrameworkElementFactory(typeof(Rectangle));
            band.SetValue(Rectangle.HeightProperty, 20.0);
            // A binding without a path takes the whole item, so each Colors entry is used directly
            // as a rectangle's Fill.
            band.SetBinding(Shape.FillProperty, new Binding());
            colors.ItemTemplate = new DataTemplate { VisualTree = band };

            var values = new ItemsControl();
            values.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Values"));
            var text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetBinding(TextBlock.TextProperty, new Binding("Text"));
            text.SetBinding(FrameworkElement.MarginProperty, new Binding("Margin"));
            text.SetBinding(TextBlock.FontSizeProperty, new Binding("FontSize"));
            // A label's own DataContext is its Values item, so its colour comes from TextColor on
            // the DataContext of the nearest enclosing CanvasScalarBar.
            text.SetBinding(TextBlock.ForegroundProperty, new Binding("DataContext.TextColor") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(CanvasScalarBar), 1) });
            values.ItemTemplate = new DataTemplate { VisualTree = text };

            var bar = new StackPanel { Orientation = Orientation.Horizontal, Children = { colors, values } };
            Content = new DockPanel { Children = { title, bar } };
        }
    }
}
