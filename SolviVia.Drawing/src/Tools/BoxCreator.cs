/*
 * Builds a box interactively in the active coordinate system from three inputs. The first
 * submitted point fixes one corner and the second fixes the opposite corner in the plane. The
 * height then comes from a third click or from a typed dimension. Move redraws a preview on each
 * mouse move from the stored _p1 and _p2, using the click count to pick the stage. Draw does the
 * geometry for every stage, so preview and final shape are built the same way.
 */
#region Using Directives

using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Utils;
using Synevan.Shared;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Common;
using System;

#endregion Using Directives

namespace SolviVia.Drawing.Tools
{
    public class BoxCreator : AbstractShapeCreator
    {
        /// <summary>
        /// Last extents built by Draw, with X and Y always made non-negative.
        /// </summary>
        private Point3D _dimention;
        private Point3D _p1;
        private Point3D _p2;

        public BoxCreator(IServiceLocator locator)
            : base(locator)
        {
        }

        public override void Move(MouseEventData e)
        {
            base.Move(e);

            var p = _cursorController.CursorPoint.Point;

            // Before the first corner is submitted there is nothing to preview.
            if (ClickCounter < 1) return;

            // With one click the opposite corner follows the cursor and the height stays at
            // _tolerance; after the second click the base is fixed and only the height follows the
            // mouse, measured from _p2.
            var p2 = ClickCounter == 1 ? p : _p2;
            var z = _tolerance;

            if (ClickCounter > 1)
            {
                z = GetSensitiveZ(_p2, e.Location);
            }

            Draw(_p1, p2, z);
        }

        private void Draw(Point3D p1, Point3D p2, double h)
        {
            var cs = _cursorController.ActiveCoord;

            // Both corners are converted into the active coordinate system so the box edges line
            // up with its axes; the box is transformed back to global coordinates before
            // rendering.
            var v = p1
                .Convert()
                .Transformed(Consts.GlobalCoord, cs)
                .Convert();
            var u = p2
                .Convert()
                .Transformed(Consts.GlobalCoord, cs)
                .Convert();

            var dx = u.X - v.X;
            var dy = u.Y - v.Y;

            Normalize2Tolerance(ref dx);
            Normalize2Tolerance(ref dy);

            Normalize2Tolerance(ref h);

            var dimension = new Point3D(dx, dy, h);

            // CreateBox takes a minimum corner and positive extents, so a negative extent is
            // flipped and the origin moved: v.X = 5 and u.X = 2 give dx = -3, dimension.X = 3 and
            // v.X = 2, so the box spans 2 to 5.
            if (dimension.X < 0)
            {
                dimension.X = -dimension.X;
                v.X -= dimension.X;
            }

            if (dimension.Y < 0)
            {
                dimension.Y = -dimension.Y;
                v.Y -= dimension.Y;
            }

            _dimention = dimension;

            var box = TopoHelper.CreateBox(v, _dimention.X, _dimention.Y, _dimention.Z);
            box = box.Transformed(cs, Consts.GlobalCoord);

            RenderVisual(box, false);

            _interactiveController.Dimension = h;
        }

        public override void OnSubmitPoint(Point3D p)
        {
            if (ClickCounter == 1)
            {
                _p1 = p;
                _cursorController.RegisterSnapPoint(_p1);
                RegisterLocalCoordAt(_p1);
            }

            if (ClickCounter == 2)
            {
                _p2 = p;
                _cursorController.RegisterSnapPoint(_p2);

                _interactiveController.Mode = InteractiveMode.Dimension;
                _interactiveController.Label2 = "Height";

                Draw(_p1, _p2, _tolerance);
            }

            // The third click calls End without a fresh Draw.
            if (ClickCounter == 3)
            {
                End();
            }
        }

        /// <summary>
        /// A typed height draws the final box from the two stored corners and ends the tool at
        /// once.
        /// </summary>
        public override void OnSubmitDimension(double d)
        {
            Draw(_p1, _p2, d);
            End();
        }
    }
}
