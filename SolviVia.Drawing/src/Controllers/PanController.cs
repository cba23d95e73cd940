/*
 * Pans the 3D view by mouse drag: Start records the press point and begins panning, each Move pans
 * by the offset from that point, and Stop clears the Active flag.
 */
using System;
using System.Drawing;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;

namespace SolviVia.Drawing.Controllers {

    public class PanController {
        readonly Viewer3D _view3D;
        readonly CameraController _camController;
        Point _downPoint;
        bool _active;

        public PanController(Viewer3D view3D, CameraController camController) {
            _view3D = view3D;
            _camController = camController;
        }


        public void Start(MouseEventData e) {
            _downPoint = new Point(e.X, e.Y);
            _active = true;
            _view3D.View.Panning(0.0, 0.0, 1.0, true);
        }

        public bool Active => _active;

        public void Move(MouseEventData e) {
            // Moves within 3 pixels of the press point are ignored: from (100,100) to (102,102)
            // the distance is about 2.83, so nothing pans.
            var dist = Math.Sqrt(Math.Pow(e.X - _downPoint.X, 2) + Math.Pow(e.Y - _downPoint.Y, 2));
            if (dist <= 3) {
                return;
            }
            // The offset is always measured from the press point, divided by the view scale and
            // doubled, with the Y sign flipped; at scale 2, a drag 10 pixels right gives dx 10.
            var scale = _view3D.View.Scale();
            var dx = -(_downPoint.X - e.X) / scale  * 2;
            var dy = (_downPoint.Y - e.Y) / scale  * 2;
            _view3D.View.Panning(dx, dy, 1.0, false);
            _camController.OnDesignerCameraChanged();
        }

        internal void Stop(MouseEventData e) {
            _active = false;
        }
    }
}
