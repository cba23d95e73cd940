/*
 * Hosts a 3D scene in a WinForms control by binding a graphics driver, viewer, interactive context
 * and view to the control's window handle, then forwarding display, layer, camera and projection
 * calls to them. The constructor must run InitOcView before anything that touches _view, because
 * the background, grid and display mode all use the view or context it creates. Z-layers are
 * created by name into _layers and looked up by the same name later. Zoom, resize and camera
 * changes re-render the grid visual and redraw the view. Errors from resize, zoom-to-fit and
 * disposal are logged through the optional logger instead of being thrown.
 */
using VelreNex;
using BELTETRA.Utils;
using SolviVia.Common;
using SolviVia.Drawing.Utils;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Visuals;
using SolviVia.Drawing.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using SolviVia.Common.Extensions;
using Synevan.Shared;

namespace SolviVia.Drawing.Controls
{
    public class Viewer3D : Control
    {
        /// <summary>
        /// Static, so it is shared by every instance, but each constructor call replaces it with a
        /// new driver through InitOcView.
        /// </summary>
        static OCOpenGl_GraphicDriver _device;
        OCV3d_Viewer _viewer;
        OCVisual3d_Layer _layer;
        OCWNT_Window _ocwntWindow;
        OCAIS_InteractiveContext _context;
        OCV3d_View _view;
        OCVisual3d_ViewManager _viewManager;
        GridVisual _gridVisual;
        private readonly ILogger _logger;

        public OCV3d_View View
        {
            get { return _view; }
        }

        public GridVisual Grid
        {
            get { return _gridVisual; }
        }

        public OCAIS_InteractiveContext Context
        {
            get { return _context; }
        }

        public OCV3d_Viewer Viewer
        {
            get { return _viewer; }
        }

        public OCGraphic3d_Camera OccCamera
        {
            get { return _view.Camera(); }
        }

        public event EventHandler OnZoom;

        public event EventHandler BeforeZoom;

        /// <summary>
        /// Serializes View.Redraw calls made through Redraw.
        /// </summary>
        readonly object _lockDraw = new object();
        /// <summary>
        /// Maps caller-chosen layer names to the integer ids returned by Viewer.AddZLayer.
        /// </summary>
        readonly Dictionary<string, int> _layers = new Dictionary<string, int>();
        public Viewer3D(ILogger logger = null)
        {
            _logger = logger;

            // Runs before SuspendLayout because reading Handle inside InitOcView creates the
            // native window, and the view cannot be bound to it earlier.
            InitOcView();
            SuspendLayout();
            CausesValidation = false;

            Name = "Viewer3D";
            SetStyle(ControlStyles.Selectable, false);

            SetBackgroundColor(Consts.BackgroundColor.Color);

            // Created after InitOcView so the grid can use the view, and before any zoom that
            // calls its Render.
            _gridVisual = new GridVisual(this);
            RedrawVisualMode();
            
            ResumeLayout(false);

            LocationChanged += on_LocationChanged;
            Resize += on_Resize;
        }

        public void Clear(OCAIS_Shape visual, bool refresh = false)
        {
            _context?.Clear(visual, refresh);
        }

        public void Redraw()
        {
            lock (_lockDraw)
            {
                View.Redraw();
            }
        }

        /// <summary>
        /// Builds the driver, an orthographic viewer with default lights and Z-buffering, the
        /// interactive context and one view, then attaches the view to a window wrapping this
        /// control's Handle. Mapping the window and calling DoMapping and MustBeResized makes the
        /// view match the current client size before the first redraw.
        /// </summary>
        void InitOcView()
        {
            _device = new OCOpenGl_GraphicDriver(new OCAspect_DisplayConnection());

            _viewer = new OCV3d_Viewer(_device, "Viewer3D", "", 1000.0, OCV3d_TypeOfOrientation.V3d_XposYnegZpos, OCQuantity_NameOfColor.Quantity_NOC_WHITE,
                                       OCV3d_TypeOfVisualization.V3d_ZBUFFER, OCV3d_TypeOfShadingModel.V3d_GOURAUD, OCV3d_TypeOfUpdate.V3d_WAIT
                                       , true, true, OCV3d_TypeOfSurfaceDetail.V3d_TEX_NONE);

            _viewer.SetDefaultLights();
            _viewer.SetZBufferManagment(true);
            _viewer.SetDefaultTypeOfView(OCV3d_TypeOfView.V3d_ORTHOGRAPHIC);

            _context = new OCAIS_InteractiveContext(_viewer);
            _context.DisableDrawHiddenLine();

            _view = _viewer.CreateView();

            _ocwntWindow = new OCWNT_Window(Handle, OCQuantity_NameOfColor.Quantity_NOC_WHITE);
            _view.SetWindow(_ocwntWindow);

            if (!_ocwntWindow.IsMapped())
                _ocwntWindow.Map();

            _view.DoMapping();
            _view.MustBeResized();

            _view.SetGridActivity(true);
            _view.SetTransparency(true);
            _view.SetBgGradientColors(Consts.BackgroundColor2.Color.ToOccColor(), Consts.BackgroundColor.Color.ToOccColor(), OCAspect_GradientFillMethod.Aspect_GFM_VER);

            _viewManager = _view.View().ViewManager();
            _view.Redraw();
        }

        void SetupTriedron()
        {
        }

        internal void Remove(OCAIS_InteractiveObject shape, bool refresh = false)
        {
            _context.Remove(shape, refresh);
        }

        internal void SetZLayer(OCAIS_InteractiveObject shape, string layer)
        {
            if (layer != null)
            {
                _context.SetZLayer(shape, GetLayer(layer));
            }
        }

        public void Display(OCAIS_InteractiveObject shape, bool refresh = false)
        {
            _context.Display(shape, refresh);
        }

        void RaiseEvent(EventHandler evt)
        {
            evt?.Invoke(this, null);
        }

        /// <summary>
        /// Adds CS_OWNDC so the window keeps a private device context for the OpenGL driver, and
        /// CS_HREDRAW and CS_VREDRAW so the whole client area is repainted when its width or height
        /// changes.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int CS_VREDRAW = 0x0001;
                const int CS_HREDRAW = 0x0002;
                const int CS_OWNDC = 0x0020;

                var cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | CS_VREDRAW | CS_HREDRAW | CS_OWNDC;
                return cp;
            }
        }
        #region Public Methods

        public OCVisual3d_ViewManager ViewManager => _viewManager;

        public double ZoomFactor
        {
            get => _view.Scale();
            set
            {
                // Setting the current scale again returns here without raising BeforeZoom or
                // OnZoom.
                if (_view.Scale() == value) return;

                RaiseEvent(BeforeZoom);

                // An infinite scale becomes 1, so assigning +∞ still raises BeforeZoom, sets the
                // scale to 1, raises OnZoom and re-renders the grid.
                if (double.IsInfinity(value))
                    value = 1;

                _view.SetScale(value);

                RaiseEvent(OnZoom);
                _gridVisual.Render();
            }
        }

        /// <summary>
        /// Does nothing once the control is disposed or has no context; a call from another thread
        /// is marshalled to the UI thread with a blocking Invoke.
        /// </summary>
        private void UpdateView()
        {
            if (IsDisposed || Context == null) return;

            Action act = () => { _view.Redraw(); };

            if (InvokeRequired)
            {
                Invoke(act);
                return;
            }
            act();
        }

        /// <summary>
        /// The out values give the shorter side relative to the longer: an 800 by 400 control gives
        /// bottom 0.5 and right 1, a 400 by 800 one gives bottom 1 and right 0.5, and a zero width
        /// or height leaves both at the raw pixel sizes.
        /// </summary>
        void SetLayerOrtho(OCVisual3d_Layer layer, out double bottom, out double right)
        {
            bottom = Height;
            right = Width;
            if (Width > 0.0 && Height > 0.0)
            {
                if (Width > Height)
                {
                    bottom = (double)Height / Width;
                    right = 1;
                }
                else
                {

                    bottom = 1.0;
                    right = (double)Width / Height;
                }
            }

            layer.SetOrtho(0.0d, 1.0d, 1.0d, 0.0d, OCAspect_TypeOfConstraint.Aspect_TOC_TOP_LEFT);
        }

        /// <summary>
        /// Clears the grid before FitAll so the fit uses only the displayed shapes, then renders
        /// the grid at the new scale and redraws; an exception is logged and swallowed, so OnZoom
        /// is not raised when fitting fails.
        /// </summary>
        public void ZoomAll()
        {
            try
            {
                RaiseEvent(BeforeZoom);

                OCConverter.BooleanToStandardBoolean(true);

                _gridVisual.Clear();

                // 0.4 is the margin passed to FitAll, and false leaves the view unredrawn here
                // because Redraw follows after the grid is rendered.
                _view.FitAll(0.4, false);
                _gridVisual.Render();
                Redraw();
                RaiseEvent(OnZoom);
            }
            catch (Exception ex)
            {
                SkipError(ex, "ZoomAll");
            }
        }

        private void RedrawVisualMode()
        {
            _context?.SetDisplayMode(OCAIS_DisplayMode.AIS_Shaded, true);
        }

        /// <summary>
        /// Does not call the base method, so the view's redraw replaces WinForms painting.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if(!IsDisposed) UpdateView();
        }

        public void RefreshBackground()
        {
            _view.SetBgGradientColors(Consts.BackgroundColor2.Color.ToOccColor(), Consts.BackgroundColor.Color.ToOccColor(), OCAspect_GradientFillMethod.Aspect_GFM_VER);
            Redraw();
        }

        void SetBackgroundColor(Color color)
        {
            _view.SetBackgroundColor(OCColors.GetOCCColor(color));
            _view.Redraw();
            _view.Update();
        }
        #endregion

        #region Event handlers
        [HandleProcessCorruptedStateExceptions] // Enable corrupted Exception Handling
        private void on_Resize(object sender, EventArgs e)
        {
            try
            {
                _view.MustBeResized();
                UpdateView();
            }
            catch (Exception ex)
            {
                SkipError(ex, "on_Resize");
            }
        }

        [HandleProcessCorruptedStateExceptions] // Enable corrupted Exception Handling
        void on_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                _view.MustBeResized();
            }
            catch (Exception ex)
            {
                SkipError(ex, "on_Resize");
            }
        }

        /// <summary>
        /// Releases the native objects before base.Dispose, then forces a collection and waits for
        /// finalizers so wrapper objects without a direct Dispose call are released too. The
        /// IsDisposed check makes a second call return at once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsDisposed) return;

                _context.Dispose();
                _viewer.Dispose();
                _view.Dispose();
                _viewManager?.Dispose();
                _layer?.Dispose();
                _ocwntWindow.Dispose();

                base.Dispose(disposing);

                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                SkipError(ex, "Dispose");
            }
        }

        /// <summary>
        /// Writes the title, message and stack trace as a warning; with no logger the error is
        /// dropped silently.
        /// </summary>
        private void SkipError(Exception e, string title = null)
        {
            _logger?.Warn($"Error in Viewer3D {title}\r\n{e.Message}\r\n{e.StackTrace}");
        }
        #endregion


        /// <summary>
        /// Each name receives a new Z-layer id; a name used again overwrites its earlier id, and
        /// the id is stored even when AddZLayer reports failure.
        /// </summary>
        public void CreateZLayer(params string[] names)
        {
            foreach (var name in names)
            {
                var layer = -1;
                if (!Viewer.AddZLayer(ref layer))
                {
                    _logger?.Warn($"Cannot create layer: {name}");
                }

                _layers[name] = layer;
            }

        }

        /// <summary>
        /// An unknown name throws KeyNotFoundException, so layers must be created with CreateZLayer
        /// before SetZLayer or CloseLayer uses them.
        /// </summary>
        public int GetLayer(string name)
        {

            return  _layers[name];
        }

        /// <summary>
        /// Copies the current camera's eye, center, up direction, scale, distance, vertical field
        /// of view and projection type into a Camera value that SetCamera can later apply.
        /// </summary>
        public Camera GetCamera()
        {
            var cam = _view.Camera();
            var eye = cam.Eye();
            var center = cam.Center();
            var dir = (new OCgp_Vec(eye, center)).ToDir();
            return new Camera()
            {
                LookAt = center.Convert(),
                Location = (Point3D)eye.Convert(),
                Up=cam.Up().Convert(),
                Scale = cam.Scale(),
                Distance = cam.Distance(),
                ViewAngle = cam.FOVy(),
                IsOrthographic = cam.IsOrthographic()
            };
        }

        public void SetCamera(Camera camera)
        {
            var cam = _view.Camera();
            // The projection type changes only when it differs, leaving the camera unchanged
            // otherwise.
            if (camera.IsOrthographic != cam.IsOrthographic())
            {
                cam.SetProjectionType(camera.IsOrthographic ? OCProjection.Projection_Orthographic : OCProjection.Projection_Perspective);
            }
            cam.SetUp(camera.Up.ToDir());
            cam.SetEye(camera.Location.Convert());
            cam.SetCenter(camera.LookAt.Convert());
            cam.SetScale(camera.Scale);
            cam.SetFOVy(camera.ViewAngle);
           // The grid is re-rendered even when the control is hidden; only the view redraw waits
           // until it is visible.
           _gridVisual.Render();
            if (Visible)
                _view.Redraw();

           
        }

        public void CloseLayer(string name)
        {
          Viewer.RemoveZLayer(_layers[name]);
        }

       

        internal void SetTransparency(OCAIS_Shape visual, double transparency, bool refresh = false)
        {
            _context.SetTransparency(visual, transparency, refresh);
        }

        internal void Erase(OCAIS_Shape visual, bool refresh = false)
        {
            _context.Erase(visual, refresh);
        }

        internal void Redisplay(OCAIS_Shape visual, bool refresh = false)
        {
            _context.Redisplay(visual, refresh);
        }

        internal void Deactivate(OCAIS_Shape visual, int value)
        {
            _context.Deactivate(visual, value);
        }

        internal void Activate(OCAIS_Shape visual, int value)
        {
            _context?.Activate(visual, value);
        }

        internal void SetDisplayMode(OCAIS_Shape visual, int value)
        {
            _context?.SetDisplayMode(visual, value);
        }


        /// <summary>
        /// Reads and writes the view's eye point through its coordinate-by-reference calls; hidden
        /// from the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public Point3D EyePoint
        {
            get
            {
                double x=0, y=0,z=0;
                View.Eye(ref x,ref y, ref z);
                return new Point3D(x,y,z);
            }
            set
            {
                View.SetEye(value.X, value.Y, value.Z);
            }
        }

        [Browsable(false)]
        protected OCgp_Dir UpVector
        {
            get
            {
                double x = 0, y = 0, z = 0;
                View.Up(ref x, ref y, ref z);
                return new OCgp_Dir(x,y,z);
            }
            set
            {
                View.SetUp(value.X(), value.Y(), value.Z());
            }

        }

        [Browsable(false)]
        protected OCgp_Pnt AtPoint
        {
            get
            {
                double x = 0, y = 0, z = 0;
                View.At(ref x, ref y, ref z);
                return new OCgp_Pnt(x, y, z);
            }
            set
            {
                View.SetAt(value.X(), value.Y(), value.Z());
            }

        }

        /// <summary>
        /// Projects a world point to pixel coordinates in this control.
        /// </summary>
        public System.Drawing.Point GetProjectionPoint(Point3D p)
        {
            int x = 0, y = 0;
            View.Convert(p.X, p.Y, p.Z, ref x, ref y);
            return new System.Drawing.Point(x, y);
        }

        /// <summary>
        /// Turns a pixel into the world point under it and the projection direction through that
        /// point.
        /// </summary>
        public void GetProjReferenceAxe(int x, int y, out OCgp_Pnt p, out OCgp_Dir v)
        {
            double xp=0, yp = 0, zp = 0, vx = 0, vy = 0, vz = 0;
            View.ProjReferenceAxe(x,y,ref xp,ref yp,ref zp,ref vx,ref vy,ref vz);
            p = new OCgp_Pnt(xp, yp, zp);
            v = new OCgp_Dir(vx, vy, vz);
        }

        public OCgp_Lin GetViewLine(int x, int y)
        {
            OCgp_Pnt p;
            OCgp_Dir v;
            GetProjReferenceAxe(x,y,out p, out v);
            return new OCgp_Lin(p, v);
        }

        /// <summary>
        /// Builds an axis system at the eye point whose main direction is the projection direction
        /// found at pixel (0, 0).
        /// </summary>
        public OCgp_Ax2 GetViewAx2()
        {
            OCgp_Pnt p;
            OCgp_Dir v;
            GetProjReferenceAxe(0, 0, out p, out v);
            return new OCgp_Ax2(EyePoint.Convert(), v);
        }

        /// <summary>
        /// Scales the coordinate on the shorter side by the aspect ratio: with an 800 by 400
        /// control the ratio is 2 and (100, 200) becomes (100, 100); with 400 by 800 it is 0.5 and
        /// (200, 100) becomes (100, 100). A zero height makes the ratio infinite and Y becomes 0.
        /// </summary>
        public System.Drawing.Point GetLayerPoint(System.Drawing.Point p)
        {
            var res = p;
            var ratio = (double)Width / Convert.ToDouble(Height);

            if (ratio > 1)
            {
                res.Y= Convert.ToInt32((double)p.Y / ratio);
            }
            else
            {
                res.X = Convert.ToInt32((double)p.X * ratio);
            }
            return res;

        }
    }
}
