/*
 * Builds a circle from two inputs. The first submitted point fixes the centre and switches the
 * interactive controller to a Radius dimension. After that, mouse moves preview the circle, and
 * either a typed radius or a second point finishes it. The circle lies in the plane whose normal
 * is the active coordinate system's direction.
 */
using SolviVia.Drawing.Common;
using SolviVia.Model.Geometry;
using SolviVia.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Common.Helpers;
using SolviVia.Common.Extensions;
using SolviVia.Model;
using System.Windows.Forms;
using VelreNex;

namespace SolviVia.Drawing.Tools
{
    /// <summary>
    /// Interactive tool for creating circles
    /// </summary>
    public class CircleCreator : AbstractShapeCreator
    {
        /// <summary>
        /// Centre point. It stays null until the first point is submitted, which is how the tool
        /// tells its two stages apart.
        /// </summary>
        private Point3D _p;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="locator"></param>
        public CircleCreator(Synevan.Shared.IServiceLocator locator)
            : base(locator)
        {
        }


        /// <summary>
        /// Override, Mouse move handler
        /// </summary>
        /// <param name="e"></param>
        public override void Move(MouseEventData e)
        {
            base.Move(e);
            if (_p == null)
                return;
            // The radius is the cursor's distance from the centre. It is passed by reference so
            // Normalize2Tolerance can adjust it before the preview is drawn.
            var r = _cursorController.CursorPoint.Point.Distance(_p);
            Normalize2Tolerance(ref r);
            Draw(_p, r);
            _interactiveController.Dimension = r;
        }


        private void Draw(Point3D p, double r)
        {
            var topo = TopoHelper.CreateCircle(new OCgp_Ax2(p.Convert(), _cursorController.ActiveCoord.Direction()), r);
            RenderVisual(topo, false);
        }

        /// <summary>
        /// Override submitting of dimension
        /// </summary>
        /// <param name="d"></param>
        public override void OnSubmitDimension(double d)
        {
            Draw(_p, d);
            End();
        }


        /// <summary>
        /// Override submitting of point
        /// </summary>
        /// <param name="p"></param>
        public override void OnSubmitPoint(Point3D p)
        {
            if (_p != null)
            {
                // A second point ends the tool without drawing at that point; the last preview
                // came from Move.
                End();
                return;
            }
            _p = p;
            _interactiveController.Mode = InteractiveMode.Dimension;
            _interactiveController.Label2 = "Radius";
        }
    }
}
