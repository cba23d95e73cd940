// Stand-in for HelixToolkit.Wpf (not served here): the viewport, whose template holds the
// coordinate view SolviVia.GUI's trihedron window reads, and the two visuals it names, deriving
// from the nearest framework classes, with only the members it calls.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    /// <summary>
    /// The viewport; its template holds the coordinate view PART_CoordinateView, a Viewport3D with
    /// the x, y and z arrows, a visual at the origin and the x, y and z labels, in that order.
    /// </summary>
    public class HelixViewport3D : ItemsControl
    {
        public HelixViewport3D()
        {
            Template = new ControlTemplate(typeof(HelixViewport3D)) { VisualTree = new FrameworkElementFactory(typeof(Viewport3D), "PART_CoordinateView") };
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var view = (Viewport3D)Template.FindName("PART_CoordinateView", this);
            view.Children.Clear();
            for (var axis = 0; axis < 3; axis++)
                view.Children.Add(new ArrowVisual3D());
            view.Children.Add(new ModelVisual3D());
            for (var axis = 0; axis < 3; axis++)
                view.Children.Add(new BillboardTextVisual3D());
        }
    }

    public class ArrowVisual3D : ModelVisual3D
    {
        public Brush Fill { get; set; }
    }

    public class BillboardTextVisual3D : ModelVisual3D
    {
        public Brush Foreground { get; set; }
    }
}
