using System.Windows.Forms;
using SolviVia.Common;
using SolviVia.Common.Helpers;
using VelreNex;
using SolviVia.Drawing.Controls;
using Xunit;

namespace SolviVia.Tests.Drawing
{
    /// <summary>
    /// The 3-D viewer shown on a form (under Xvfb): its view and view manager are reached, as the
    /// stage's viewer host reaches them, and a box drawn into it.
    /// </summary>
    public class Viewer3DTests
    {
        [Fact]
        public void ViewerShownOnAFormReachesItsView()
        {
            using (var form = new Form())
            using (var viewer = new Viewer3D())
            {
                viewer.Dock = DockStyle.Fill;
                form.Controls.Add(viewer);
                form.Show();
                Application.DoEvents();

                Assert.NotNull(viewer.View);
                Assert.NotNull(viewer.ViewManager);
                viewer.ZoomFactor = 2;
                viewer.Display(new OCAIS_Shape(TopoHelper.CreateBox(new Point3D(0, 0, 0), 1, 2, 3)), true);
                viewer.Redraw();
            }
        }
    }
}
