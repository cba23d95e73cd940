/*
 * Draws a small coordinate trihedron that mirrors the orientation of the main camera. The
 * constructor builds one reusable orthographic camera and one perspective camera, then subscribes
 * to customization events that recolor the arrows and labels. The coordinate viewport is found in
 * the control template on Loaded. UpdateCamera points the matching camera at the origin from a
 * fixed distance, and Sync assigns it once the viewport exists; Loaded calls Sync again so a
 * camera set before loading still applies.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using VelreNex;
using SolviVia.GUI.ViewModels;
using Synevan.Shared;
using SolviVia.GUI.Extensions;
using Synevan.Common.Extensions;
using SolviVia.Model.Interfaces;
using SolviVia.Drawing.Utils;
using SolviVia.Drawing.Common;
using System.Windows.Media;
using SolviVia.Common.Extensions;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for TrihedronWindow.xaml
    /// </summary>
    public partial class TrihedronWindow : Window, IParaWindow
    {
        private TrihedronWindowViewModel _ctx;
        private Viewport3D _coord;
        private ProjectionCamera _camera;
        private OrthographicCamera _orthoCam;
        private PerspectiveCamera _persCam;
        public TrihedronWindow()
        {
            InitializeComponent();
            // At design time only the markup is loaded, so no cameras are built and the
            // application is not resolved.
            if (this.IsIndesign()) return;

            _orthoCam = new OrthographicCamera();
            _persCam = new PerspectiveCamera();
            // The width is fixed, so the orthographic trihedron keeps the same size whatever the
            // main view's zoom.
            _orthoCam.Width = 52;
            this.Loaded += TrihedronWindow_Loaded;


            var customize = Application.Current.As<IG3App>().Resolve<CustomizeObject>();
            customize.RefreshTrihronEvent += (s, a) =>
            {
                // _coord stays null until Loaded, so events fired earlier are ignored; Loaded
                // applies both color sets itself.
                if (_coord != null) SetCoordColors();
            };
            customize.CoordTextColorChanged += (s, a) =>
            {
                if (_coord != null) SetCoordTextColor();
            };
        }

        private void SetCoordTextColor()
        {
            Action<BillboardTextVisual3D, G3Color> setColor = (e, c) =>
                                        {
                                            e.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(c.A, c.R, c.G, c.B));
                                        };

            // Children 4 to 6 of the template viewport are the axis labels, and all three get the
            // same text color.
            setColor(_coord.Children[4] as dynamic, Consts.CoordTextColor);
            setColor(_coord.Children[5] as dynamic, Consts.CoordTextColor);
            setColor(_coord.Children[6] as dynamic, Consts.CoordTextColor);
        }

        private void TrihedronWindow_Loaded(object sender, RoutedEventArgs e)
        {
            _ctx = (TrihedronWindowViewModel)this.DataContext;

            // The viewport comes from the TrihedronViewport template, so it exists only once the
            // template is applied.
            _coord = (Viewport3D)TrihedronViewport.Template.FindName("PART_CoordinateView", TrihedronViewport);
            SetCoordColors();
            SetCoordTextColor();
            Sync();
        }

        private void SetCoordColors()
        {
            Action<ArrowVisual3D, G3Color> setColor = (e, c) =>
                                        {
                                            e.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(c.A, c.R, c.G, c.B));
                                        };

            // Children 0 to 2 are the X, Y and Z arrows, each taking its own axis color.
            setColor(_coord.Children[0] as ArrowVisual3D, Consts.XColor);
            setColor(_coord.Children[1] as ArrowVisual3D, Consts.YColor);
            setColor(_coord.Children[2] as ArrowVisual3D, Consts.ZColor);
        }

        internal void UpdateCamera(SolviVia.Drawing.Common.Camera camera)
        {
            var cam = camera.IsOrthographic ? _orthoCam : (ProjectionCamera)_persCam;

            // Only the viewing direction is kept: the camera sits 70 units back from the origin
            // along it, so looking along +X puts the camera at (-70, 0, 0).
            var lookDir = this.gpVec(camera.Location, camera.LookAt).Normalized();
            var newLocation = new OCgp_Pnt().Translated(lookDir.Multiplied(-70));

            cam.Position = point(newLocation);
            cam.UpDirection = vector(camera.Up);
            cam.LookDirection = vector(lookDir);
            this._camera = cam;

            Sync();
        }

        private void Sync()
        {
            // Both cameras are reused objects, so a reference comparison detects only a switch
            // between orthographic and perspective, or the first assignment.
            if (this._coord != null && this._coord.Camera != _camera)
            {
                this._coord.Camera = _camera;
            }
        }

        private OCgp_Vec gpVec(SolviVia.Common.Point3D from, SolviVia.Common.Point3D to)
        {
            return new OCgp_Vec(to.X - from.X, to.Y - from.Y, to.Z - from.Z);
        }

        private Vector3D vector(SolviVia.Common.Point3D v)
        {
            return new Vector3D(v.X, v.Y, v.Z);
        }

        private Point3D point(OCgp_Pnt p)
        {
            return new Point3D(p.X(), p.Y(), p.Z());
        }

        private Vector3D vector(OCgp_Vec v)
        {
            return new Vector3D(v.X(), v.Y(), v.Z());
        }

    }
}
