/*
 * Rotates a shape interactively, in three steps: the first submitted point fixes the base point,
 * the second sets the axis direction, and an angle in degrees follows. Click and SubmitPoint move
 * the interactive controller through these modes, while Move keeps the shown angle current once
 * the axis exists. CreateModifyShape turns the stored base point, axis and controller angle into
 * the rotated topology, converting degrees to radians. SubmitDimension applies the last angle
 * through base.Move(null) and then ends the tool.
 */
using VelreNex;
using Synevan.Shared;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Extensions;

namespace SolviVia.Drawing.Tools {
    /// <summary>
    /// Rotate a shape around an axis in space
    /// </summary>
    public class ShapeRotateTool : AbstractShapeModifyTool {
        
        #region Private Fields

        private OCAIS_Shape _line;
        /// <summary>
        /// Stays null until the second point is submitted; Move and Click use that to tell which
        /// step is active.
        /// </summary>
        private Point3D _axDirection;
        
        #endregion

        public ShapeRotateTool(IServiceLocator locator) : base(locator) {}
        
        public override void Begin() {
            base.Begin();
        }

        protected override OCTopoDS_Shape CreateModifyShape() {
            var axVector = new OCgp_Vec(_axDirection.X, _axDirection.Y, _axDirection.Z);
            var rotatedShape = _moving.Topo.Rotated(new OCgp_Ax1(_basePoint.Convert(), new OCgp_Dir(axVector)), _interactiveController.Dimension.Deg2Rad());
            return rotatedShape;
        }

        public override void SubmitPoint(Point3D p) {
            // Checked before base.SubmitPoint runs, so the first submission can still be
            // recognised after the base call has handled it.
            var newRotate = _basePoint == null;
            base.SubmitPoint(p);
            if (newRotate) {
                _interactiveController.ManualPointOnly = true;
                // Offers the Z axis as the default direction, and only typed input is accepted for
                // it.
                _interactiveController.Point = new Point3D(0,0,1);
                _interactiveController.Mode = Controllers.InteractiveMode.Point;
                _interactiveController.Label2 = "Direction";
                return;
            }
            if (_axDirection == null) {
                _axDirection = p;
                _interactiveController.Label1 = "Rotation";
                _interactiveController.Mode = Controllers.InteractiveMode.Dimension;
                _interactiveController.Label2 = Localizer.Tr("Angle") + " (DEG)";
            }
        }

        /// <summary>
        /// Replaces any earlier axis helper with a red edge 400 units long, centred on the base
        /// point, along the axis direction. For example, axis (0,0,1) at base (0,0,0) spans from
        /// (0,0,-200) to (0,0,200).
        /// </summary>
        private void DrawAxisLine(Point3D axis) {
            if (_line != null) {
                RemoveHelper(_line);
            }
            // Skipped when the axis lies within 0.0001 of the base point.
            if (_basePoint.Distance(axis) < 0.0001) { // Do not draw if same 
                return;
            }
            var p0 = _basePoint.Convert();
            var vec = new OCgp_Vec(axis.X, axis.Y, axis.Z).Normalized().Multiplied(200);
            var p1 = p0.Translated(vec);
            vec = new OCgp_Vec(axis.X, axis.Y, axis.Z).Normalized().Multiplied(-200);
            var p2 = p0.Translated(vec);
            _line = new OCAIS_Shape(TopoHelper.MakeEdge(p1, p2));
            _line.SetColor(Drawing.Common.G3Color.Red.OcColor);
            DisplayHelper(_line);
        }

        public override void Move(Drawing.Common.MouseEventData e) {

            // Get the current control point
            var cp = _cursorController.CursorPoint.Point.ToControlPoint(_viewer);

            // Axis must be set
            if (_axDirection != null) {
                
                // Solve rotation sensitivity into global space
                var z = GetSensitiveZ(_axDirection, cp);

                // Add mouse movement
                z = z + 1;

                // Normalize
                Normalize2Tolerance(ref z);

                // Show angle value
                _interactiveController.Dimension = z;

                base.Move(e);

            }
        }

        /// <summary>
        /// The angle argument is not used; the angle already shown in the controller is what gets
        /// applied.
        /// </summary>
        public override void SubmitDimension(double d) {
            base.Move(null);
            End();
        }

        /// <summary>
        /// Routes the click by step: until both the base point and the direction are known it
        /// submits the current point, and after that it commits the angle.
        /// </summary>
        public override void Click(Drawing.Common.MouseEventData e) {
            if (_basePoint == null || _axDirection == null) {
                SubmitPoint(_interactiveController.Point);
            } else {
                SubmitDimension(_interactiveController.Dimension);
            }
        }
    }
}
