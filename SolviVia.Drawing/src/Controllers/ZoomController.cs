/*
 * Zooms the viewer on mouse wheel and by fit-all, clamping the zoom factor to configurable limits
 * and reporting each change to the CameraController. Every wheel change goes through the
 * ZoomFactor property, so that notification always follows.
 */
using System;
using System.Windows.Forms;
using Synevan;
using Synevan.Common.Extensions;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Utils;
using SolviVia.Drawing.Visuals;

namespace SolviVia.Drawing.Controllers {
    public class ZoomController {
        Viewer3D _viewer;
        VisualShapeRender _shapeRender;
        CameraController _cameraController;

        public double ZoomInLimit { get; set; } = 100000;
        public double ZoomOutLimit { get; set; } = 0.001;

        public ZoomController(Viewer3D viewer, VisualShapeRender shapeRender, CameraController cameraController) {
            _viewer = viewer;
            _shapeRender = shapeRender;
            _cameraController = cameraController;
            viewer.MouseWheel += Viewer_MouseWheel;
        }

        void Viewer_MouseWheel(object sender, MouseEventArgs e) {
            // The step grows with wheel delta as 2 to the power of |Delta|/600: a delta of 120
            // gives about 1.149, and 600 gives 2, which the cap below cuts to 1.6.
            var moveFactor = Math.Pow(2, Math.Abs(e.Delta) / 600.0);
            var oldv = 0.0;
            var oldv2 = 0.0;
            _viewer.View.Convert(e.X, e.Y, ref oldv, ref oldv2);

            moveFactor = Math.Min(moveFactor, 1.6);



            // A positive delta multiplies the factor and a negative one divides it; the result is
            // clamped between ZoomOutLimit and ZoomInLimit (0.001 and 100000 by default).
            var newZoomFactor = e.Delta > 0 ? ZoomFactor * moveFactor : ZoomFactor / moveFactor;

            ZoomFactor = Math.Max(Math.Min(newZoomFactor, ZoomInLimit), ZoomOutLimit);
        }

        public void TryZoomAll() {
            // With no shapes there is nothing to fit, so the default zoom factor is used instead
            // of ZoomAll.
            if (_shapeRender.Shapes.IsNullOrEmpty()) {
                _viewer.ZoomFactor = Consts.DefaultZoomFactor;
            } else {
                _viewer.ZoomAll();
            }
            _cameraController.OnDesignerCameraChanged();
        }

        public double ZoomFactor {
            get { return _viewer.ZoomFactor; }
            set {
                _viewer.ZoomFactor = value;
                _cameraController.OnDesignerCameraChanged();
            }
        }

    }
}
