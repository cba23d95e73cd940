/*
 * Draws a planar outline from submitted points the same way as a polyline, and turns it into a
 * face when a point near the first one closes it. It then extrudes that face along the view grid
 * plane's direction, by a height taken from the mouse or typed as a dimension. Begin resets the
 * points and the closed flag and captures the extrusion direction before any input arrives.
 */
using BELTETRA.Utils;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using System.Linq;
using System.Collections.Generic;

namespace SolviVia.Drawing.Tools
{
    public class PrismCreator : AbstractShapeCreator
    {
        private const double _precision = 0.01;

        private bool _closed;
        private readonly List<Point3D> _points = new List<Point3D>();
        private VelreNex.OCTopoDS_Face _face;
        private VelreNex.OCgp_Dir _dir;

        public PrismCreator(Synevan.Shared.IServiceLocator locator) : base(locator)
        {
        }

        public override void OnSubmitPoint(Point3D p)
        {
            Point3D _p = p;
            _cursorController.RegisterSnapPoint(_p);
            var last = _points.FirstOrDefault(p1 => p1.SamePoint(_p,_precision));
            if (last != null && _points.First() == last && _points.Count > 2)
            {
                CloseWire();
                // _closed is set after CloseWire, so the face and dimension mode already exist
                // when Move switches to the extrusion preview.
                _closed = true;
                return;
            }
            if (last != null ) return;

            if (_closed)
            {
                // closed, so we only need dimension
                End();
                return;
            }

            _points.Add(_p);
            if (_points.Count < 2)
            {
                // register local coordinate
                RegisterLocalCoordAt(_p);
                return;
            }
            RenderVisual(_points
                .ConvertAll(a => a.Convert())
                .MakeWire(), true);
        }

        public override void OnSubmitDimension(double d)
        {
            // The final prism spans 0 to d along _dir, starting from the closed face.
            RenderVisual(OCUtils.MakePrism(_face, _dir, 0, d));
            End();
        }

        private void CloseWire()
        {
            // Unlike the polyline version, CloseWire does not end the tool. It stores the face for
            // the extrusion step and waits for a height.
            var _points2 = _points.ToList();
            _face = _points2
                .ConvertAll(it => it.Convert())
                .MakeFace();
            RenderVisual(_face);
            _interactiveController.Mode = InteractiveMode.Dimension;
            _interactiveController.Label2 = "Height";
        }

        public override void Move(Common.MouseEventData e)
        {
            base.Move(e);
            var _p = _cursorController.CursorPoint.Point;
            if (_points.Count < 1) return;
            if (!_closed)
            {
                var _tmp = _points.ToList();
                if (_p.SamePoint(_tmp.Last(),_precision)) return;
                _tmp.Add(_p);
                RenderVisual(_tmp
                    .ConvertAll(a => a.Convert() )
                    .MakeWire(), true);
            }
            else
            {
                // Once closed, the height is measured from the first outline point to the mouse
                // location, and it is also written to the controller's Dimension.
                var d = GetSensitiveZ(_points.First(), e.Location);
                RenderVisual(OCUtils.MakePrism(_face, _dir, 0, d));
                _interactiveController.Dimension = d;
            }
        }

        public override void Begin()
        {
            base.Begin();
            _points.Clear();
            _closed = false;
            _dir = _renderController.View.Grid.Plane.Direction();
        }
    }
}
