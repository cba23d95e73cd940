/*
 * Turns mouse positions in a 3D viewer into cursor points, snapping them to registered vertices,
 * edges, faces or the grid. Callers enable snapping, then register targets, which are kept in
 * lists until the next Clean. Each MouseMove resolves a point through GetPoint, raises
 * OnCursorChanged when the point moves, and redraws a marker whose style depends on the snap kind.
 * All projection and grid rounding happens in ActiveCoord, which is the local coordinate system if
 * one is set and otherwise the grid plane.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

using VelreNex;

using Synevan;
using Synevan.Shared.Utilities;

using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Tools;
using SolviVia.Drawing.Utils;
using SolviVia.Drawing.Visuals;
using Synevan.Shared.Extensions;
using Synevan.Shared;

namespace SolviVia.Drawing.Controllers
{
    internal class VisualSelectedShape
    {
        public VisualElement[] Hilight { get; set; } = new VisualElement[0];
        public List<IFeatureVisual> HilightFeatures { get; set; } = new List<IFeatureVisual>();
        public IInteractiveShapeVisual Ref { get; set; }
        public PickItem Pick;
        public OCTopoDS_Shape Topo;
    }

    public partial class CursorController
    {
        /// <summary>
        /// Raised only when the resolved point differs from the previous one, and also while
        /// snapping is off.
        /// </summary>
        public EventHandler<CursorPoint> OnCursorChanged;
        private readonly AppContext _appContext;
        private readonly Viewer3D _view;
        private readonly DashLineFixer _fixer;
        /// <summary>
        /// Last mouse event seen; RegisterSolidSnap replays it so new targets take effect without
        /// waiting for the mouse to move.
        /// </summary>
        private MouseEventData _mouseEvent;

        private readonly OCPrs3d_PointAspect _gridSnapIcon;
        private readonly OCPrs3d_PointAspect _edgeSnapIcon;
        private readonly OCPrs3d_PointAspect _pointSnapIcon;
        private readonly OCPrs3d_PointAspect _faceSnapIcon;
        private readonly List<OCTopoDS_Edge> _snapEdges = new List<OCTopoDS_Edge>();
        private readonly List<OCTopoDS_Face> _snapFaces = new List<OCTopoDS_Face>();
        private readonly List<Point3D> _snapPoints = new List<Point3D>();
        private bool showSnapCursor = true;
        private OCAIS_Shape _snapShape;
        private CursorPoint _point;
        /// <summary>
        /// Z layer for the snap marker, so it is drawn in its own layer rather than with the scene
        /// shapes.
        /// </summary>
        private readonly string _layer = "L2";
        private bool _enableSnap;

        public CursorController(AppContext appContext, Viewer3D view, DashLineFixer fixer, ILogger logger)
        {
            string imageDir = Path.Combine(Directory.GetCurrentDirectory(), @"Assets\Images\");

            //resources
            this._pointSnapIcon = this.CreatePointSnap($"{imageDir}cursor-rectangle.png", G3Color.From(Color.Red));
            this._edgeSnapIcon = this.CreatePointSnap($"{imageDir}cursor-hourglass.png", G3Color.From(Color.Red));
            this._gridSnapIcon = this.CreatePointSnap($"{imageDir}cursor-cross.png", G3Color.From(Color.Red));
            // Same symbol as the grid marker but green, so a face snap can be told apart from a
            // grid snap.
            this._faceSnapIcon = this.CreatePointSnap($"{imageDir}cursor-cross.png", G3Color.From(Color.Green));

            this._fixer = fixer;

            this._appContext = appContext;
            this._view = view;
        }

        /// <summary>
        /// The marker drawn at a snapped point, in the given colour.
        /// </summary>
        private OCPrs3d_PointAspect CreatePointSnap(string imagePath, G3Color color)
        {
            return new OCPrs3d_PointAspect(OCAspect_TypeOfMarker.Aspect_TOM_X, color.OcColor, 8);
        }

        /// <summary>
        /// Clears earlier targets first, so registrations must come after this call or they are
        /// lost.
        /// </summary>
        public void EnableSnap()
        {
            this.Clean();
            this._enableSnap = true;
        }

        public void Clean()
        {
            this._snapPoints.Clear();
            this._snapFaces.Clear();
            this._snapEdges.Clear();
        }

        /// <summary>
        /// Also removes any marker on screen, since MouseMove stops managing it once snapping is
        /// off.
        /// </summary>
        public void DisableSnap()
        {
            this.Clean();
            this._enableSnap = false;
            this.RemoveSnapShape();
        }

        /// <summary>
        /// Topology shared between solids is collapsed by DistinctTopo, so a shared vertex or edge
        /// is only tested once per move.
        /// </summary>
        public void RegisterSolidSnap(IInteractiveShapeVisual[] solids, bool vertex = true, bool edge = true, bool face = true)
        {
            if (vertex)
                this.RegisterSnapPoint((from s in solids from v in s.Vertices select v.Topo).Cast<OCTopoDS_Vertex>().DistinctTopo().Select(s => s.ToPoint().Convert()).ToArray());
            if (face)
                this.RegisterSnapFaces((from s in solids from f in s.Faces select f.Topo).Cast<OCTopoDS_Face>().DistinctTopo().ToArray());
            if (edge)
                this.RegisterSnapEdges((from s in solids from f in s.Edges select f.Topo).Cast<OCTopoDS_Edge>().DistinctTopo().ToArray());
            if (this._mouseEvent != null) this.MouseMove(this._mouseEvent);
        }

        public void RegisterSnapPoint(params Point3D[] point)
        {
            // Targets registered while the Shapes snap mode is off are dropped, not queued, so
            // turning the mode on later does not restore them.
            if (this._appContext.SnapMode.IsSet(SnapMode.Shapes))
                this._snapPoints.AddRange(point);
        }
        public void RegisterSnapFaces(params OCTopoDS_Face[] faces)
        {
            if (this._appContext.SnapMode.IsSet(SnapMode.Shapes))
                this._snapFaces.AddRange(faces);
        }
        public void RegisterSnapEdges(params OCTopoDS_Edge[] faces)
        {
            if (this._appContext.SnapMode.IsSet(SnapMode.Shapes))
                this._snapEdges.AddRange(faces);
        }

        public void RegisterSnapVertices(params OCTopoDS_Vertex[] vertices) => this.RegisterSnapPoint(vertices.Select(v => v.ToPoint().Convert()).ToArray());

        internal void MouseMove(MouseEventData e)
        {
            this._mouseEvent = e;
            CursorPoint point = this.GetPoint(e.X, e.Y);
            // Skipping an unchanged point avoids duplicate events and marker redraws on small
            // mouse jitter.
            if (point.Point.SamePoint(this._point?.Point)) return;
            this._point = point;
            this.OnCursorChanged?.Invoke(this, this._point);
            if (!this._enableSnap) return;
            // The viewer is refreshed on removal only when no new marker follows; otherwise the
            // Display call below updates the view.
            this.RemoveSnapShape(!point.IsSnap);
            if (!point.IsSnap) return;

            if (this.showSnapCursor)
            {
                this._snapShape = this.CreateSnapShape(point);
                this._view.Display(this._snapShape);
                this._view.SetZLayer(this._snapShape, this._layer);
            }
            // Runs after every snapped move, even when showSnapCursor is false and no marker was
            // added.
            this._fixer.Fix();
        }

        private void RemoveSnapShape(bool refresh = true)
        {
            if (this._snapShape != null) this._view.Remove(this._snapShape, refresh);
            this._snapShape = null;
        }

        private OCAIS_Shape CreateSnapShape(CursorPoint point)
        {
            // Only snapped points get a marker; MouseMove returns before reaching this for
            // SnapKind.None.
            Asserter.NotEquals(point.SnapKind, SnapKind.None);
            OCAIS_Shape shape = new OCAIS_Shape(point.Point.ToVertex());
            shape.SetSelectionMode(-1);
            OCPrs3d_PointAspect point1 = this._gridSnapIcon;
            if (point.SnapKind == SnapKind.Vertex) point1 = this._pointSnapIcon;
            else if (point.SnapKind == SnapKind.Face) point1 = this._faceSnapIcon;
            else if (point.SnapKind == SnapKind.Edge) point1 = this._edgeSnapIcon;
            shape.Attributes().SetPointAspect(point1);
            return shape;
        }

        public CursorPoint CursorPoint => this._point;
        /// <summary>
        /// LocalCoord takes priority over the grid plane whenever it is set.
        /// </summary>
        public OCgp_Ax3 ActiveCoord => this.LocalCoord ?? this._view.Grid.Plane;

        public OCgp_Ax3 LocalCoord { get; set; }

        /// <summary>
        /// Tries targets in a fixed order: vertices first, then the nearer of an edge or face
        /// candidate, then the grid. If none applies, the plane hit is returned unsnapped.
        /// </summary>
        private CursorPoint GetPoint(int x, int y)
        {
            OCgp_Ax3 coord = this.ActiveCoord;
            OCgp_Lin line = this._view.GetViewLine(x, y);
            OCgp_Pnt pos = coord.Intersect(line);
            // When the view ray does not cross the plane, a point at double.MaxValue stands in, so
            // callers still get a value.
            if (pos == null) pos = new OCgp_Pnt(double.MaxValue, double.MaxValue, double.MaxValue);

            Point viewPoint2D = new Point(x, y);
            if (!this._enableSnap) return new CursorPoint() { Point = pos.Convert(), SnapKind = SnapKind.None };

            // Takes the first vertex in registration order whose screen projection is within
            // SnapSensitive pixels, not the nearest one.
            Point3D point = this._snapPoints.FirstOrDefault(p => this._view.GetProjectionPoint(p).Distance(viewPoint2D) < Consts.SnapSensitive);

            IList<CursorPoint> lastPoints = new List<CursorPoint>();
            if (point != null) return new CursorPoint() { Point = point, SnapKind = SnapKind.Vertex };
            // Each edge gives its closest point to the view ray. The pair with the smallest Value
            // wins, but only if its screen projection is within snap range.
            var closestPoints = (from e in this._snapEdges select e.Closest(line)).ToArray();

            if (!EnumerableExtensions.IsNullOrEmpty(closestPoints))
            {
                var min = closestPoints.MinBy(i => i.Value);
                if (this._view.GetProjectionPoint(min.Key).Distance(viewPoint2D) < Consts.SnapSensitive)
                    lastPoints.Add(new CursorPoint() { Point = min.Key, SnapKind = SnapKind.Edge });
            }
            List<Point3D> points = new List<Point3D>();
            // Face hits need no pixel test, because the ray really crosses the face; the hit
            // nearest the eye is kept.
            foreach (OCTopoDS_Face face in this._snapFaces)
                points.AddRange(face.LineIntersect(line));

            Point3D eye = this._view.EyePoint;

            if (!EnumerableExtensions.IsNullOrEmpty(points))
            {
                Point3D minPos = points.MinBy(i => i.Distance(eye));
                lastPoints.Add(new CursorPoint() { Point = minPos, SnapKind = SnapKind.Face });
            }
            if (EnumerableExtensions.HasItem(lastPoints))
            {
                // The edge and face candidates compete on distance from the eye, so the one in
                // front wins.
                CursorPoint minPos = lastPoints.MinBy(i => i.Point.Distance(eye));

                if (minPos.SnapKind == SnapKind.Face)
                {
                    // A face hit off the working plane (local Z not zero) is returned as is. A hit
                    // lying on the plane is dropped in favour of an edge candidate that also lies
                    // on the plane; if there is none, the code falls through to grid snapping.
                    if (!minPos.Point.Convert().Transformed(Consts.GlobalCoord, coord).Z().IsEquals(0))
                        return minPos;
                    lastPoints.Remove(minPos);
                    CursorPoint minPos1 = lastPoints.FirstOrDefault(it => it.SnapKind != SnapKind.Face && it.Point.Convert().Transformed(Consts.GlobalCoord, coord).Z().IsEquals(0));
                    if (minPos1 != null) return minPos1;
                }
                else return minPos;
            }
            if (!this._appContext.SnapMode.IsSet(SnapMode.Grid)) return new CursorPoint() { Point = pos.Convert(), SnapKind = SnapKind.None };

            OCgp_Pnt transPoint = pos.Transformed(Consts.GlobalCoord, coord);
            // Rounds to the nearest grid node in local coordinates, e.g. with XStep 10 a local X
            // of 23 becomes round(2.3)=2, times 10 = 20.
            double x1 = (int)Math.Round(transPoint.X() / this._view.Grid.XStep) * this._view.Grid.XStep;
            double y1 = (int)Math.Round(transPoint.Y() / this._view.Grid.YStep) * this._view.Grid.YStep;

            OCgp_Pnt pntPos = new OCgp_Pnt(x1, y1, 0);
            pntPos = pntPos.Transformed(coord, Consts.GlobalCoord);

            // The grid node is used only if its screen projection is within SnapSensitive pixels
            // of the mouse; otherwise the raw plane hit is returned.
            if (this._view.GetProjectionPoint(pntPos.Convert()).Distance(viewPoint2D) < Consts.SnapSensitive)
                return new CursorPoint() { Point = new OCgp_Pnt(x1, y1, 0).Transformed(coord, Consts.GlobalCoord).Convert(), SnapKind = SnapKind.Grid };

            return new CursorPoint() { Point = pos.Convert(), SnapKind = SnapKind.None };
        }
    }

    /// <summary>
    /// Result of GetPoint: the world position plus how it was obtained; IsSnap is derived from
    /// SnapKind, so setting SnapKind alone decides it.
    /// </summary>
    public class CursorPoint
    {
        public Point3D Point;
        public bool IsSnap => this.SnapKind != SnapKind.None;
        public SnapKind SnapKind { get; set; }
    }
}
