/*
 * Builds a sphere from a center click and a radius. After the first click the tool switches the
 * dimension box to a radius entry. Move then previews a sphere whose radius comes from the mouse
 * position. A second click ends the tool with the last preview. A typed radius draws the sphere
 * and ends the tool at once.
 */
#region Using Directives

using Synevan.Shared;
using SolviVia.Common.Helpers;
using SolviVia.Common.Extensions;
using SolviVia.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Common;

#endregion Using Directives

namespace SolviVia.Drawing.Tools
{
    public class SphereCreator : AbstractShapeCreator
    {
        private Point3D _p1;

        public SphereCreator(IServiceLocator locator)
            : base(locator)
        {
        }

        public override void OnSubmitPoint(Point3D p)
        {
            if (ClickCounter == 1)
            {
                _p1 = p;

                _cursorController.RegisterSnapPoint(_p1);

                _interactiveController.Mode = InteractiveMode.Dimension;
                _interactiveController.Label2 = "Radius";
            }

            if (ClickCounter == 2)
            {
                End();
            }
        }

        public override void OnSubmitDimension(double d)
        {
            Draw(_p1, d);
            End();
        }

        public override void Move(MouseEventData e)
        {
            base.Move(e);

            if (ClickCounter < 1) return;

            // The radius is measured from the center to the mouse screen location, adjusted in
            // place by Normalize2Tolerance, and shown in the dimension box.
            double d = GetSensitiveDistance(_p1, e.Location);
            Normalize2Tolerance(ref d);

            Draw(_p1, d);
            _interactiveController.Dimension = d;
        }

        /// <summary>
        /// Unlike the box and cylinder, the center is used in global coordinates without a
        /// coordinate transform.
        /// </summary>
        private void Draw(Point3D center, double radius)
        {
            var o = TopoHelper.CreateSphere(center, radius);
            RenderVisual(o, false);
        }
    }
}
