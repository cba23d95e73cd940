using System.Windows;
using System.Windows.Documents;

namespace WelviRel.GUI
{
    /// <summary>
    /// The handles shown on the selected shapes
    /// </summary>
    public class ShapeAdorner : Adorner
    {
        public ShapeAdorner(UIElement adornedElement) : base(adornedElement)
        {
        }
    }
}
