/*
 * Draws the sides of each face's result triangles as one frozen geometry. RefreshData rebuilds
 * that geometry from the stage's results and requests a redraw. OnRender draws it only while the
 * canvas shows the mesh overlay or results alone. The pen width is divided by the zoom, so lines
 * keep the same thickness on screen at any zoom.
 */
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Synevan.App;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Shapes;

namespace WelviRel.GUI
{
    /// <summary>
    /// Draws the result mesh of its canvas's stage (the sides of the faces' result triangles)
    /// while the canvas shows results with the mesh overlay, or results alone
    /// </summary>
    public class MeshRenderer : FrameworkElement
    {
        private readonly WelviRelCanvas canvas;
        private Geometry mesh;

        public MeshRenderer(WelviRelCanvas canvas)
        {
            this.canvas = canvas;
            // The overlay takes no mouse hits, so clicks reach the canvas beneath it.
            IsHitTestVisible = false;
        }

        /// <summary>Reads the mesh anew from the stage's results</summary>
        public void RefreshData()
        {
            var group = new GeometryGroup();
            var results = canvas.Stage?.Result;
            if (results != null)
            {
                foreach (var block in results.Values.Where(b => b.Points != null))
                {
                    // Only the first three columns of each simplex are read, so rows with more
                    // vertices still draw just one triangle.
                    foreach (var shapeResults in block.ShapeResults.Values.Where(r => r.Shape is Face && r.Simplexes != null && r.Simplexes.GetLength(1) >= 3))
                    {
                        var smp = shapeResults.Simplexes;
                        // Each triangle adds its three sides, so a side shared by two triangles is
                        // drawn twice.
                        for (int i = 0; i < smp.GetLength(0); i++)
                            for (int j = 0; j < 3; j++)
                                group.Children.Add(new LineGeometry(Scaled(block.Points[smp[i, j]]), Scaled(block.Points[smp[i, (j + 1) % 3]])));
                    }
                }
            }
            // Freezing makes the geometry read-only, so rendering needs no change tracking.
            group.Freeze();
            mesh = group;
            InvalidateVisual();
        }

        private static Point Scaled(Point p) => new Point(p.X * 1024.0, p.Y * 1024.0);

        protected override void OnRender(DrawingContext drawingContext)
        {
            if (mesh == null || !(canvas.MeshOverlay || canvas.ResultView == SynevanCanvasBase.EResultView.ResultStandalone))
                return;
            drawingContext.DrawGeometry(null, new Pen(SynevanAppContext.Current.CurrentSettings.DimmedMesh, 1 / canvas.ScaledZoomFactor), mesh);
        }
    }
}
