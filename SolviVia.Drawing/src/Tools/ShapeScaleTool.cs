/*
 * Scales a shape about a base point. The first point fixes the centre; the factor then follows the
 * cursor or a typed dimension, and a click or a submitted dimension ends the tool.
 */
using System;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;

namespace SolviVia.Drawing.Tools
{
    public class ShapeScaleTool : AbstractShapeModifyTool
    {
        public ShapeScaleTool(Synevan.Shared.IServiceLocator locator) : base(locator)
        {
        }

        protected override VelreNex.OCTopoDS_Shape CreateModifyShape()
        {
            return _moving.Topo.Scaled(_basePoint.Convert(), _interactiveController.Dimension);
        }

        public override void SubmitPoint(SolviVia.Common.Point3D p)
        {
            base.SubmitPoint(p);
            if (_basePoint == null) return;
            _interactiveController.Mode = InteractiveMode.Dimension;
            // The factor starts at 1, which leaves the shape unchanged until the cursor moves.
            _interactiveController.Dimension = 1;
            _interactiveController.Label2 = "Scale";
        }

        public override void Move(MouseEventData e)
        {
            var viewPoint = _cursorController.CursorPoint.Point.ToControlPoint(_viewer);
            if (_basePoint != null)
            {
                var d = GetSensitiveZ(_basePoint, viewPoint);
                // Adding 1 turns a zero cursor offset into a factor of 1. An offset of -1.5 gives
                // -0.5, which is stored as 0.5.
                d += 1;
                Normalize2Tolerance(ref d);
                _interactiveController.Dimension = Math.Abs(d);
            }

            base.Move(e);
        }

        public override void SubmitDimension(double d)
        {
            // base.Move skips the cursor-based recomputation above, so the result uses the
            // controller's current Dimension.
            base.Move(null);
            End();
        }

        public override void Click(MouseEventData e)
        {
            if (_basePoint == null)
            {
                SubmitPoint(_interactiveController.Point);
            }
            else
            {
                SubmitDimension(_interactiveController.Dimension);
            }
        }
    }
}
