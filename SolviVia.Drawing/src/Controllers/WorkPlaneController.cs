/*
 * Places the working grid plane and the camera for the 3D viewer. The three Set*Viewer methods
 * move the camera onto a global axis while keeping its distance from the center, then turn the
 * grid to match, zoom to fit and notify the CameraController. The grid can also be moved onto a
 * selected face, or have its origin moved to a selected vertex. Both store the new frame in
 * _localCoor, and later SetXY, SetYZ and SetZX calls take their axis relative to that frame until
 * ResetGrid or ResetViewer clears it. Save and Load keep the grid plane in a small text file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Synevan.Common.Extensions;
using Synevan.Shared.Utilities;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using VelreNex;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Utils;
using SolviVia.Drawing.Visuals;

namespace SolviVia.Drawing.Controllers {
    public class WorkPlaneController {
        readonly AppContext _appContext;
        readonly Viewer3D _viewer;
        readonly Point3D _eyeCord;
        readonly Point3D _upCord;
        ZoomController _zoomController;
        CameraController _cameraController;
        /// <summary>
        /// Frame that later plane changes are taken relative to; null means the global frame.
        /// </summary>
        OCgp_Ax3 _localCoor;

        public WorkPlaneController(AppContext appContext, Viewer3D viewer) {
            _appContext = appContext;
            // The zoom and camera controllers are resolved from the application's locator when
            // this object is built.
            _zoomController = appContext.Locator.Resolve<ZoomController>();
            _cameraController = appContext.Locator.Resolve<CameraController>();
            _viewer = viewer;

            _eyeCord = _viewer.OccCamera.Eye().Coord().ToPoint();
            _upCord = _viewer.OccCamera.Up().XYZ().ToPoint();
        }


        public void SetXYViewer() {
            var camera = _viewer.OccCamera;
            // The eye keeps its current distance from the center: at distance 50 the eye goes to
            // (0,0,50), looking at the origin with Y up.
            var distance = new OCgp_Vec(camera.Center(), camera.Eye()).Magnitude();
            camera.SetEye(new OCgp_Pnt(0, 0, distance));
            camera.SetUp(new OCgp_Dir(0, 1, 0));
            camera.SetCenter(new OCgp_Pnt(0, 0, 0));

            SetXY();

            _zoomController.TryZoomAll();
            _cameraController.OnDesignerCameraChanged();
        }


        public void SetYZViewer() {
            var camera = _viewer.OccCamera;
            var distance = new OCgp_Vec(camera.Center(), camera.Eye()).Magnitude();
            // Eye on the +X axis with Z up; the grid then faces along X through SetYZ.
            camera.SetEye(new OCgp_Pnt(distance, 0, 0));
            camera.SetUp(new OCgp_Dir(0, 0, 1));
            camera.SetCenter(new OCgp_Pnt(0, 0, 0));
            SetYZ();

            _zoomController.TryZoomAll();
            _cameraController.OnDesignerCameraChanged();
        }
        public void SetXZViewer() {
            var camera = _viewer.OccCamera;
            var distance = new OCgp_Vec(camera.Center(), camera.Eye()).Magnitude();
            // Eye on the -Y axis with Z up; the grid normal becomes Y through SetZX.
            camera.SetEye(new OCgp_Pnt(0, -distance, 0));
            camera.SetUp(new OCgp_Dir(0, 0, 1));
            camera.SetCenter(new OCgp_Pnt(0, 0, 0));
            SetZX();

            _zoomController.TryZoomAll();
            _cameraController.OnDesignerCameraChanged();
        }

        public void ResetViewer() {
            _cameraController.SetCamera(Consts.DefaultCamera);
            ResetGrid();
        }

        public void MoveToSelectedFace() {
            // Expects exactly one selected item whose topology is a face.
            Asserter.Equals(_appContext.Selection.Length, 1);
            var face = _appContext.Selection.First().Topo.As<OCTopoDS_Face>(true);
            // For a face not in forward orientation the surface normal is reversed so that it
            // follows the face's orientation.
            var isBacward = face.Orientation() != OCTopAbs_Orientation.OCTopAbs_FORWARD;
            var midpnt2d = face.MidUVPoint2d();
            var props = face.GetBRepLProp(midpnt2d.X(), midpnt2d.Y());
            var normal = props.Normal();
            if (isBacward)
                normal.Reverse();
            // The new frame sits at the face's middle UV point, with the normal as its main
            // direction and the U derivative as its X direction.
            _localCoor = new OCgp_Ax3(props.Value(), normal, new OCgp_Dir(props.D1U().XYZ()));
            _viewer.Grid.Plane = _localCoor;
            _cameraController.OnDesignerCameraChanged();

        }

        public void SetYZ() {
            SetPlane(OCgp.DX());
        }

        public void SetXY() {
            SetPlane(OCgp.DZ());
        }

        public void SetZX() {
            SetPlane(OCgp.DY());
        }

        private void SetPlane(OCgp_Dir dir) {
            var old = _viewer.Grid.Plane;
            OCgp_Ax3 u = _localCoor ?? Consts.GlobalCoord;
            // The origin of the current grid is kept and only the direction changes, taken through
            // Transformed from the local frame u to the global one.
            var newLocal = new OCgp_Ax3(old.Location(), dir.Transformed(u, Consts.GlobalCoord));
            _viewer.Grid.Plane = newLocal;
            _cameraController.OnDesignerCameraChanged();
        }

        public void ResetGrid() {
            _viewer.Grid.Plane = Consts.GlobalCoord;
            // Clearing the local frame makes later SetXY, SetYZ and SetZX relative to the global
            // frame again.
            _localCoor = null;
            _zoomController.TryZoomAll();
            _cameraController.OnDesignerCameraChanged();
        }

        public void SetOriginToSelectedPoint() {
            Asserter.Equals(_appContext.Selection.Length, 1);

            var vertex = _appContext.Selection.First().Topo.As<OCTopoDS_Vertex>(true);

            // Copies the current plane so its orientation is kept and only the origin moves to the
            // vertex.
            var newLocal = new OCgp_Ax3(_viewer.Grid.Plane);
            newLocal.SetLocation(vertex.ToPoint());
            _viewer.Grid.Plane = newLocal;
            _localCoor = newLocal;
            _cameraController.OnDesignerCameraChanged();
        }


        public void Save(string path) {
            var plane = _viewer.Grid.Plane;
            var x = 0.0;
            var y = 0.0;
            var z = 0.0;
            // Coord fills z, y and x with the X, Y and Z components, and val swaps them back, so
            // val repeats the direction.
            plane.Direction().Coord(ref z, ref y, ref x);
            var direction = new Point3D(plane.Direction().X(), plane.Direction().Y(), plane.Direction().Z());
            var val = new Point3D(z, y, x);
            var vector = plane.Location().Convert();

            Func<Point3D, string> f = p => string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", p.X, p.Y, p.Z);
            // The file is one line of nine numbers: the direction, the direction again, then the
            // origin; direction (0,0,1) at (1,2,3) gives 0,0,1,0,0,1,1,2,3.
            var str = string.Format("{0},{1},{2}", f(direction), f(val), f(vector));
            File.WriteAllText(path, str);
        }

        public void Load(string path) {
            if (!File.Exists(path))
                return;
            // Numbers are parsed with the invariant culture to match Save; text that isn't a
            // number makes double.Parse throw.
            var val = File.ReadAllText(path).Split(',').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            // x,y,z = direction
            // x,y,z = val
            // x,y,z = location
            Func<double[], Point3D> f = lst => new Point3D(lst[0], lst[1], lst[2]);
            var direction = f(val.Take(3).ToArray());
            var loc = f(val.Skip(3).Take(3).ToArray());
            var vector = f(val.Skip(6).Take(3).ToArray());
            var dir = new OCgp_Dir();
            // The SetX, SetY and SetZ calls after SetCoord leave the first triple as the
            // direction; the third triple is the origin.
            dir.SetCoord(loc.X, loc.Y, loc.Z);
            dir.SetX(direction.X);
            dir.SetY(direction.Y);
            dir.SetZ(direction.Z);
            var a3 = new OCgp_Ax3(vector.Convert(), dir);
            // Only the grid plane is replaced; _localCoor and the camera controller are left
            // untouched.
            _viewer.Grid.Plane = a3;
        }
    }
}
