/*
 * Drives mouse rotation of the 3D view. Start marks the controller active and gives the view its
 * anchor point, each Rotate turns the view to the new mouse position and notifies the camera
 * controller, and Stop clears the active flag.
 */
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;

namespace SolviVia.Drawing.Controllers
{
    public class RotateController : IRotateController
    {
        private readonly Viewer3D _viewer;
        private bool _active;
        CameraController _cameraController;

        public RotateController(Viewer3D viewer, CameraController cameraController)
        {
            _viewer = viewer;
            _cameraController = cameraController;
        }

        public bool Active => _active;

        public void Start(MouseEventData e)
        {
            _active = true;
            _viewer.View.StartRotation(e.X, e.Y);
        }

        /// <summary>
        /// Active is not checked here; the view rotates from whatever anchor StartRotation last
        /// received.
        /// </summary>
        public void Rotate(MouseEventData e)
        {
            _viewer.View.Rotation(e.X, e.Y);
            _cameraController.OnDesignerCameraChanged();
        }

        public void Stop()
        {
            _active = false;
        }
    }
}
