/*
 * Turns a mouse drag into an orbit of the camera around its look-at point. Start records the
 * pointer and the camera's eye and up, Rotate turns those recorded vectors by angles taken from
 * the total drag offset, and Stop ends the drag. Each Rotate sends a cloned camera with the new
 * location and up to the camera controller.
 */
using System;
using System.Drawing;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using VelreNex;


namespace SolviVia.Drawing.Controllers
{
    public class AzimuthElevationRotateController : IRotateController
    {
        #region Fields

        private readonly CameraController _cameraController;

        private bool _active;
        /// <summary>
        /// Snapshots taken in Start; Rotate always begins from them, so the result follows the
        /// total offset instead of building up per event.
        /// </summary>
        private Point _p0;
        private Point3D _eye;
        private Point3D _up;

        #endregion

        #region Properties

        /// <summary>
        /// Pixels of drag per half-turn: with 600, dragging 300 pixels right changes the azimuth by
        /// -π/2.
        /// </summary>
        public double RotateRate { get; set; } = 600;
        public bool ForceUpright { get; set; }
        public bool ClampElevation { get; set; } = true;

        #endregion

        #region Constructor

        public AzimuthElevationRotateController(CameraController cameraController)
        {
            _cameraController = cameraController;
        }

        #endregion

        #region Public methods

        #region IRotateController implementation

        public bool Active => _active;

        public void Start(MouseEventData e)
        {
            _active = true;
            _p0 = e.Location;
            _eye = _cameraController.CurrentStageCamera.Location;
            _up = _cameraController.CurrentStageCamera.Up;
        }

        public void Rotate(MouseEventData e)
        {
            if (!_active) return;

            var p1 = e.Location;
            var pixelDeltaAzimuth = -(p1.X - _p0.X) * Math.PI / RotateRate;
            var pixelDeltaElevation = -(p1.Y - _p0.Y) * Math.PI / RotateRate;

            var camera = _cameraController.CurrentStageCamera;

            var lookAt = camera.LookAt.ToPnt();
            var eye = _eye.ToPnt();
            var up = _up.ToDir();
            var UP = new OCgp_Dir(0, 0, 1);
            var v = lookAt.XYZ();
            v.Subtract(eye.XYZ());

            if (ClampElevation && pixelDeltaElevation != 0) {
                // Elevation is measured from straight down: viewing along -Z gives 0, a level view
                // π/2 and straight up π. The delta is trimmed so the result stays within [0, π].
                var currentElevation = Math.PI - new OCgp_Dir(v).Angle(UP);
                var newElevation = Math.Max(0, Math.Min(currentElevation + pixelDeltaElevation, Math.PI));
                pixelDeltaElevation = newElevation - currentElevation;
            }

            // v becomes the view direction crossed with the starting up, giving the horizontal
            // axis for the elevation turn.
            v.Cross(_up.ToPnt().XYZ());

            var horizontalAxis = new OCgp_Ax1(lookAt, new OCgp_Dir(v));
            eye.Rotate(horizontalAxis, pixelDeltaElevation);
            up.Rotate(horizontalAxis, pixelDeltaElevation);

            var verticalAxis = new OCgp_Ax1(lookAt, UP);
            eye.Rotate(verticalAxis, pixelDeltaAzimuth);
            up.Rotate(verticalAxis, pixelDeltaAzimuth);

            var resultCamera = camera.Clone();

            resultCamera.Location = eye.ToPoint();
            resultCamera.Up = up.ToPoint();

            _cameraController.SetCamera(resultCamera);
        }

        public void Stop()
        {
            var camera = _cameraController.CurrentStageCamera;
            var up = camera.Up.ToDir();
            // Flips an upside-down up vector when the drag ends, before clearing the active flag.
            if (ForceUpright && up.Z() < 0) {
                up.Reverse();
                var resultCamera = camera.Clone();
                resultCamera.Up = up.ToPoint();
                _cameraController.SetCamera(resultCamera);
            }
            _active = false;
        }

        #endregion

        #endregion
    }
}
