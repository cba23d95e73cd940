/*
 * Creates an arc from three submitted points and shows a live preview while the cursor moves.
 * After the first point a line follows the cursor; after the second, an arc through the two stored
 * points and the cursor is drawn. OnSubmitPoint treats ClickCounter 1, 2 and 3 as the first,
 * second and third point, and only the third ends the tool.
 */
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Common;
using Synevan.Shared;

namespace SolviVia.Drawing.Tools {
    public class ArcCreator : AbstractShapeCreator {
        private Point3D _p1;
        private Point3D _p2;

        public ArcCreator(IServiceLocator locator) : base(locator) {

        }

        public override void Move(MouseEventData e) {
            base.Move(e);
            var p2 = _cursorController.CursorPoint.Point;
            // No preview is drawn before the first point is submitted.
            if (ClickCounter < 1) return;
            if (ClickCounter == 1) {
                // A cursor on the start point would give a zero-length line, so the preview is
                // skipped.
                if (p2.SamePoint(_p1)) return;
                DrawLine(_p1, p2);
            }

            if (ClickCounter == 2) {
                if (p2.SamePoint(_p1) || p2.SamePoint(_p2)) return;
                DrawArc(_p1, _p2, p2);
            }

        }

        private void DrawLine(Point3D p1, Point3D p2) {
            OCTopoDS_Shape line = TopoHelper.CreateLine(p1, p2);
            RenderVisual(line);

        }

        private void DrawArc(Point3D p1, Point3D p2, Point3D p3) {
            OCTopoDS_Shape arc = TopoHelper.CreateArc(p1, p2, p3);
            RenderVisual(arc);
        }

        public override void OnSubmitPoint(Point3D p) {
            if (ClickCounter == 1) {
                _p1 = p;
            }

            if (ClickCounter == 2) {
                _p2 = p;
                // Shows the fixed chord right away, before the next Move replaces it with an arc
                // preview.
                DrawLine(_p1, _p2);
            }

            if (ClickCounter == 3) {
                // A third point equal to the start or second point cancels the tool instead of creating an arc.
                if (p.SamePoint(_p1) || p.SamePoint(_p2)) {

                    Cancel();
                    return;
                }

                DrawArc(_p1, _p2, p);
                // The arc is rendered first and then the tool is ended.
                End();
            }
        }
    }
}
