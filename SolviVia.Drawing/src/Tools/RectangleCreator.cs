/*
 * Draws a rectangle in the cursor's active coordinate system from two corners. The first submitted
 * point fixes one corner, mouse moves preview the rectangle, and the second submitted point draws
 * it and ends the tool.
 */
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Utils;
using System;

namespace SolviVia.Drawing.Tools
{
    public class RectangleCreator : AbstractShapeCreator
    {
        private Point3D _p1;

        public RectangleCreator(Synevan.Shared.IServiceLocator locator) : base(locator)
        {
        }

        public override void Move(Common.MouseEventData e)
        {
            base.Move(e);
            if (_p1 == null)
            {
                return;
            }

            var p2 = _cursorController.CursorPoint.Point;
            Draw(_p1, p2);
        }

        private void Draw(Point3D p1, Point3D p2)
        {
            // Both corners are mapped into the active coordinate system so that width and height
            // are measured along its X and Y; the rectangle is mapped back to global coordinates
            // afterwards.
            var pp1 = p1.Convert().Transformed(Consts.GlobalCoord, _cursorController.ActiveCoord).Convert();
            var pp2 = p2.Convert().Transformed(Consts.GlobalCoord, _cursorController.ActiveCoord).Convert();
            var width = pp2.X - pp1.X;
            var height = pp2.Y - pp1.Y;
            // A negative extent moves the start corner to the minimum: corners (5,5) and (2,8)
            // give width -3, so pp1.X becomes 2, width becomes 3, and height is 3.
            if (width < 0)
            {
                pp1.X = pp1.X + width;
                width = -width;
            }

            if (height < 0)
            {
                pp1.Y = pp1.Y + height;
                height = -height;
            }

            Normalize2Tolerance(ref width);
            Normalize2Tolerance(ref height);
            var rect = TopoHelper.CreateRectangle(pp1, width, height);
            rect = rect.Transformed(_cursorController.ActiveCoord, Consts.GlobalCoord);
            RenderVisual(rect);
        }

        public override void OnSubmitPoint(Point3D p)
        {
            if (_p1 != null)
            {
                Draw(_p1, p);
                End();
            }
            else
            {
                _p1 = p;
                _interactiveController.Mode = InteractiveMode.Point;
            }
        }
    }
}
