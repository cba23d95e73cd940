/*
 * Builds a polyline from submitted points and previews the wire up to the cursor. It finishes when
 * a point near the first one closes the outline into a face, or when cancel keeps an open wire of
 * two or more points. A point within 0.01 of a stored point is never added again.
 */
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Controllers;
using System.Linq;
using System.Collections.Generic;
using Synevan.Shared.Utilities;

namespace SolviVia.Drawing.Tools
{
    public class PolylineCreator : AbstractShapeCreator
    {
        private const double _precision = 0.01;

        private bool _closed;
        private readonly List<Point3D> _points = new List<Point3D>();

        public PolylineCreator(Synevan.Shared.IServiceLocator locator) : base(locator)
        {
        }

        public override void OnSubmitPoint(Point3D p)
        {
            Point3D _p = p;
            _cursorController.RegisterSnapPoint(_p);
            // FirstOrDefault returns the earliest stored point within _precision. With A, B and C
            // stored, a click near A closes the wire; with only A and B stored, that click is
            // ignored like any other repeated point.
            var last = _points.FirstOrDefault(p1 => p1.SamePoint(_p, _precision));
            if (last != null && _points.First() == last && _points.Count > 2)
            {
                CloseWire();
                return;
            }
            if (last != null) return;
            if (_closed)
            {
                End();
                return;
            }

            _points.Add(_p);
            // A single point has no wire to draw yet.
            if (_points.Count < 2) return;

            RenderVisual(_points
                .ConvertAll(a => a.Convert())
                .MakeWire(), true);
        }

        private void CloseWire()
        {
            _closed = true;

            var _points2 = _points;
            var pa = _points2.Select(i => i.Convert()).ToArray();
            RenderVisual(pa.MakeFace(), true);
            _interactiveController.Mode = InteractiveMode.Dimension;
            _interactiveController.Label2 = "Height";
            // CloseWire ends the tool itself, right after switching to dimension mode and
            // labelling the height.
            End();
        }

        public override void Move(Common.MouseEventData e)
        {
            base.Move(e);
            var _p = _cursorController.CursorPoint.Point;
            if (_points.Count < 1) return;
            Asserter.False(_closed, "Input is not false");
            var _tmp = _points.ToList();
            // The check uses zero tolerance, so only a cursor exactly on the last point skips the
            // zero-length preview segment.
            if (_p.SamePoint(_tmp.Last(), 0)) return;
            _tmp.Add(_p);
            var mw = _tmp
                .ConvertAll(a => a.Convert());
            var wire = mw.MakeWire();
            RenderVisual(wire, true);
        }

        public override void Cancel()
        {
            if (_points.Count > 1)
            {
                // With two or more points, cancelling keeps the open wire drawn so far and ends
                // the tool; with fewer points the base cancel runs.
                RenderVisual(_points
                    .ConvertAll(a => a.Convert())
                    .MakeWire(), false);
                End();
            }
            else
            {
                base.Cancel();
            }
        }
    }
}
