// Stand-in for ActiViz's RenderWindowControl (the WinForms control hosting a VTK render window):
// a plain UserControl holding a stand-in render window; nothing is rendered.
using System.Windows.Forms;

namespace Kitware.VTK
{
    public class RenderWindowControl : UserControl
    {
        public vtkRenderWindow RenderWindow { get; } = new vtkRenderWindow();
    }
}
