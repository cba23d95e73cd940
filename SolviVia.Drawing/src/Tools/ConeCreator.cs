/*
 * Builds a cone or cylinder in four steps: base point, base radius, top radius and height. Each
 * radius and the height can be entered by clicking or by typing a dimension. The Step setter
 * relabels the prompt, and mouse moves redraw a preview from the stored values plus the live
 * cursor value. Draw builds the solid in the active coordinate system and picks a cylinder when
 * the radii nearly match.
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
using System;
using System.Linq;
using SolviVia.Drawing.Utils;

namespace SolviVia.Drawing.Tools
{
    /// <summary>
    /// Interactive tool for creating cones and cylinders
    /// </summary>
    public class ConeCreator : AbstractShapeCreator
    {
        /// <summary>
        /// Position is the default value of _step, so no branch of OnSubmitPoint matches before the
        /// first click.
        /// </summary>
        enum DrawStep
        {
            Position,
            BaseRadius,
            TopRadius,
            Height
        }

        private DrawStep _step;

        DrawStep Step
        {
            get { return _step; }
            set
            {
                _step = value;
                if (_step == DrawStep.BaseRadius)
                {
                    _interactiveController.Label2 = "Base radius";
                }
                else if (_step == DrawStep.Height)
                {
                    _interactiveController.Label2 = "Height";
                }
                else if (_step == DrawStep.TopRadius)
                {
                    _interactiveController.Label2 = "Top radius";
                }
            }
        }

        Point3D _p1;
        /// <summary>
        /// These stay null until their step is submitted; Move substitutes _tolerance for any
        /// missing radius.
        /// </summary>
        double? _r1, _r2, _height;
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="locator"></param>
        public ConeCreator(Synevan.Shared.IServiceLocator locator)
            : base(locator)
        {
        }

        /// <summary>
        /// Override submitting of point
        /// </summary>
        /// <param name="p"></param>
        public override void OnSubmitPoint(Point3D p)
        {
            // Each clicked point advances one step. The base-radius click sets both radii, so the
            // top defaults to a cylinder, and the top-radius click overrides only _r2.
            if (Step == DrawStep.BaseRadius)
            {
                Step = DrawStep.TopRadius;
                _r1 = _p1.Distance(p);
                _r2 = _r1;
            }
            else if (Step == DrawStep.TopRadius)
            {
                Step = DrawStep.Height;
                _r2 = _p1.Distance(p);
            }
            else if (Step == DrawStep.Height)
            {
                End();
            }

            // On the first click none of the branches above run, because Step is still Position,
            // so control lands here to fix the base point.
            if (ClickCounter == 1)
            {
                _p1 = p;
                _cursorController.RegisterSnapPoint(_p1);

                _interactiveController.Mode = InteractiveMode.Dimension;
                Step = DrawStep.BaseRadius;
                RegisterLocalCoordAt(_p1);
            }
        }

        /// <summary>
        /// Override submitting of dimension
        /// </summary>
        /// <param name="d"></param>
        public override void OnSubmitDimension(double d)
        {
            // A typed base radius previews a flat solid of height _tolerance, since no height is
            // known yet.
            if (Step == DrawStep.BaseRadius)
            {
                Step = DrawStep.TopRadius;
                _r1 = d;
                _r2 = d;

                Draw(_p1, _r1.Value, _r2.Value, _tolerance);
                return;
            }
            else if (Step == DrawStep.TopRadius)
            {
                // Snap is disabled here before the height is entered; the clicked top-radius path
                // leaves it on.
                _cursorController.DisableSnap();
                Step = DrawStep.Height;
                _r2 = d;

                Draw(_p1, _r1.Value, _r2.Value, _tolerance);
                return;
            }
            else if (Step == DrawStep.Height)
            {
                _height = d;
                Draw(_p1, _r1.Value, _r2.Value, _height.Value);
                End();
            }
        }


        /// <summary>
        /// Override, Mouse move handler
        /// </summary>
        /// <param name="e"></param>
        public override void Move(MouseEventData e)
        {
            base.Move(e);

            var p2 = _cursorController.CursorPoint.Point;

            if (ClickCounter < 1)
                return;

            // Before the height step the preview uses a fixed height of 0.1, and radii are never
            // below _tolerance.
            var h = 0.1; var r1 = _r1 ?? _tolerance; var r2 = _r2 ?? _tolerance;
            if (Step == DrawStep.BaseRadius)
            {
                r1 = r2 = Math.Max(_p1.Distance(p2), _tolerance);
                _interactiveController.Dimension = r1;
            }
            else if (Step == DrawStep.TopRadius)
            {
                r2 = Math.Max(_p1.Distance(p2), _tolerance);
                _interactiveController.Dimension = r2;
            }
            else if (Step == DrawStep.Height)
            {
                // The height comes from GetSensitiveZ, using the base point and the mouse
                // location, and may be negative.
                h = GetSensitiveZ(_p1, e.Location);
                _interactiveController.Dimension = h;
            }

            Draw(_p1, r1, r2, h);
        }


        void Draw(Point3D p1, double r1, double r2, double h)
        {
            var localPoint = p1.Convert().Transformed(Consts.GlobalCoord, _cursorController.ActiveCoord);
            var p = localPoint.Convert();

            // A negative height puts the solid below the base point. For example, Z 5 with h -2
            // becomes base Z 3 and height 2, so the top sits at 5.
            if (h<0)
            {
                h = -h;
                p.Z -= h;
            }
            // Radii that differ by no more than 0.001 give a cylinder of radius r1.
            var topo = Math.Abs(r1 - r2) > 0.001 ? TopoHelper.CreateCone(p, r1, r2, h) : TopoHelper.CreateCylinder(p, r1, h);
            topo = topo.Transformed(_cursorController.ActiveCoord, Consts.GlobalCoord);

            RenderVisual(topo, false);
        }
    }
}
