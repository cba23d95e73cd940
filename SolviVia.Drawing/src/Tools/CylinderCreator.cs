/*
 * Builds a cylinder in three stages: center, radius and height. The stage is chosen by which of
 * _p1, _radius and _height is still unset, not by the click count. Each stage can be entered with
 * a click or a typed dimension. Move keeps previewing the shape in between. Draw works in the
 * active coordinate system and records the height it last drew, so that a height click can reuse
 * it.
 */
#region Using Directives

using Synevan.Shared;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Common;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Utils;
using System;
using SolviVia.Drawing.Controllers;

#endregion Using Directives

namespace SolviVia.Drawing.Tools
{
    public class CylinderCreator : AbstractShapeCreator
    {
        private Point3D _p1;
        private double? _radius;
        private double? _height;
        /// <summary>
        /// Signed height of the latest preview; a height click submits this value.
        /// </summary>
        private double _lastHeight = 0.1;

        public CylinderCreator(IServiceLocator locator)
            : base(locator)
        {
        }

        public override void OnSubmitPoint(Point3D p)
        {
            if (_p1 == null)
            {
                _p1 = p;
                _cursorController.RegisterSnapPoint(_p1);

                _interactiveController.Mode = InteractiveMode.Dimension;
                _interactiveController.Label2 = "Radius";

                RegisterLocalCoordAt(_p1);
                return;
            }

            if (!_radius.HasValue)
            {
                // A radius click uses the planar distance from the center to the clicked point.
                SubmitRadius(_p1.Distance(p));
                return;
            }

            if (!_height.HasValue)
            {
                // The click position is ignored here; the height is the one Move last drew from
                // the mouse.
                SubmitHeight(_lastHeight);
                return;
            }
        }

        public override void OnSubmitDimension(double d)
        {
            if (!_radius.HasValue)
            {
                SubmitRadius(d);
                return;
            }

            if (!_height.HasValue)
            {
                SubmitHeight(d);
                return;
            }
        }

        private void SubmitHeight(double h)
        {
            _height = h;
            Draw(_p1, _radius.Value, _height.Value);
            End();
        }

        private void SubmitRadius(double d)
        {
            // Snapping is turned off once the radius is fixed, and the dimension box is reset to
            // _tolerance for the height entry.
            _cursorController.DisableSnap();

            _interactiveController.Label2 = "Height";
            _interactiveController.Dimension = _tolerance;

            // A typed negative radius is taken by its magnitude.
            _radius = Math.Abs(d);
            Draw(_p1, _radius.Value, _tolerance);
        }

        public override void Move(MouseEventData e)
        {
            base.Move(e);

            var p = _cursorController.CursorPoint.Point;

            if (ClickCounter < 1) return;

            var h = 0.1;
            // Until the radius is fixed it follows the cursor, held to at least _tolerance, and
            // the preview height stays at 0.1.
            var r = _radius ?? Math.Max(_p1.Distance(p), _tolerance);

            _interactiveController.Dimension = r;

            if(_radius.HasValue)
            {
                h = GetSensitiveZ(_p1, e.Location);

                _interactiveController.Dimension = h;
            }

            Draw(_p1, r, h);
        }

        private void Draw(Point3D p1, double r, double h)
        {
            var v = p1
                .Convert()
                .Transformed(Consts.GlobalCoord, _cursorController.ActiveCoord)
                .Convert();

            // Stored before the sign flip, so a height click reproduces a cylinder going downward.
            _lastHeight = h;

            // A negative height grows the cylinder below the center. For example, h = -2 gives h =
            // 2 and lowers the base by 2, so the top sits at the original center.
            if (h < 0) 
            {
                h = -h;
                v.Z -= h;
            }

            var o = TopoHelper.CreateCylinder(v, r, h);
            o = o.Transformed(_cursorController.ActiveCoord, Consts.GlobalCoord);

            RenderVisual(o, false);
        }
    }
}
