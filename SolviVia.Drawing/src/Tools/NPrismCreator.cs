/*
 * Interactive creator of a regular N-sided prism, driven through a fixed order of inputs. The tool
 * takes N, then a centre point, then a radius from a second point or a typed value, then a height
 * from the mouse or a typed value. The nullable fields _p1, _radius and _height record how far
 * input has got. Move redraws a preview at each step, and SubmitHeight draws the final prism and
 * ends the tool.
 */
using VelreNex;
using BELTETRA.Utils;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Controllers;
using Synevan.Shared;
using Synevan.Shared.Utilities;
using System;
using System.Linq;
using SolviVia.Drawing.Common;

namespace SolviVia.Drawing.Tools
{
    public class NPrismCreator : AbstractShapeCreator
    {
        private OCTopoDS_Shape _face;
        private OCgp_Dir _dir;
        private Point3D _p1, _p2;
        private double? _radius, _height;
        private int _N = -1;

        private double _lastHeight = 0.1; //for thin prism

        public NPrismCreator(IServiceLocator locator) : base(locator)
        {
        }


        public override void Begin()
        {
            _startSnap = false;
            base.Begin();
            _radius = _height = null;
            _p1 = _p2 = null;
            _N = -1;
            // The extrusion direction is fixed from the grid plane when the tool begins.
            _dir = _renderController.View.Grid.Plane.Direction();
            _interactiveController.Mode = InteractiveMode.Number;
            _interactiveController.Label2 = "N";
            // Input starts in number mode with 12 offered as N.
            _interactiveController.Number = 12;
        }

        public override void OnSubmitPoint(Point3D p)
        {
            if (_p1 == null)
            {
                _p1 = p;
                _cursorController.RegisterSnapPoint(_p1);
                _interactiveController.Mode = InteractiveMode.Dimension;
                _interactiveController.Label2 = "Radius";
                // After the centre, the tool asks for the radius as a dimension.
                RegisterLocalCoordAt(_p1);
                return;
            }
            else if (!_radius.HasValue)
            {
                _p2 = p;
                SubmitPoint(p);
                return;
            }
            else if (!_height.HasValue)
            {
                // A click at the height stage reuses the height of the last preview drawn.
                SubmitHeight(_lastHeight);
            }
        }

        protected override void OnSubmitNumber(int n)
        {
            // N is checked against 1 with Asserter.Bigger before it is stored.
            Asserter.Bigger(n, 1, "Invalid number of faces in prism");
            _N = n;
            _interactiveController.Mode = InteractiveMode.Point;
            _interactiveController.Label2 = "Position";
            _cursorController.EnableSnap();
            _cursorController.RegisterSolidSnap(_renderController.InteractiveShapes, true, true, true);
            _interactiveController.Update();
        }

        /// <summary>
        /// The first typed value is the radius and the second the height; later values are ignored.
        /// </summary>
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
            Draw(h);
            End();
        }
        private void SubmitRadius(double r)
        {
            _interactiveController.Dimension = _tolerance;
            _interactiveController.Label2 = "Height";
            // _p2 is moved to distance r from _p1 along its current direction, or along grid X if
            // it is unset; e.g. _p1 (0,0,0), _p2 (3,4,0), r 10 gives (6,8,0).
            var v = (_p2 == null) ?
                _renderController.View.Grid.Plane.XDirection().ToVec() :
                new OCgp_Vec(_p1.Convert(), _p2.Convert()).Normalized();
            v = v.Scaled(r);
            _p2 = _p1.Translate(v.X(), v.Y(), v.Z());
            _radius = r;
            // Until a height is given the preview is nearly flat, of height _tolerance.
            Draw(_tolerance);
        }

        public override void Move(MouseEventData e)
        {
            base.Move(e);
            Point3D po = _cursorController.CursorPoint.Point;
            // No preview is drawn until N and the centre are known.
            if (_N < 0 || _p1 == null) return;

            var h = 0.1;
            // Before the radius is fixed, the preview radius follows the cursor, never below
            // _tolerance, at height 0.1.
            var p = _radius
             ?? Math.Max(_p1.Distance(po), _tolerance);

            if (!_radius.HasValue)
            {
                _p2 = po;
            }
            _interactiveController.Dimension = p;

            if (_radius.HasValue)
            {
                // Once the radius is fixed, the mouse sets the height instead.
                h = GetSensitiveZ(_p1, e.Location);
                _interactiveController.Dimension = h;
            }

            Draw(h);
        }

        private void Draw(double h)
        {

            // A degenerate radius, too short or parallel to the extrusion axis, is replaced by a
            // _tolerance-long step along grid X.
            if (_p1.Distance(_p2) < _tolerance ||
                new OCgp_Vec(_p1.Convert(), _p2.Convert()).IsParallel(_dir.ToVec(), OcConsts.Tol))
            {
                var tmpv = _renderController.View.Grid.Plane.XDirection().ToVec().Scaled(_tolerance);
                _p2 = new Point3D(_p1.X + tmpv.X(), _p1.Y + tmpv.Y(), _p1.Z + tmpv.Z());
            }

            _lastHeight = h;

            var pr = _p1.Distance(_p2);
            // Only the distance to _p2 is used, and the polygon's first vertex always lies along
            // grid X; e.g. _p1 (0,0,0), _p2 (0,5,0) gives (5,0,0).
            var pnt = _p1.ToPnt().Translated(_renderController.View.Grid.Plane.XDirection().ToVec().Scaled(pr));


            _face =
                TopoHelper.MakeNPolygon(_p1, pnt.ToPoint(), _dir, _N);

            // The N-gon is extruded along _dir from 0 to h.
            RenderVisual(OCUtils.MakePrism(_face, _dir, 0.0, h), false);
        }
    }
}
