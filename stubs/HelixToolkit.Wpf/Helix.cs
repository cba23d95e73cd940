// Stand-in for HelixToolkit.Wpf (not served here): the viewport and the two visuals SolviVia.GUI
// names, deriving from the nearest framework classes, with only the members it calls.
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    public class HelixViewport3D : ItemsControl
    {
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
