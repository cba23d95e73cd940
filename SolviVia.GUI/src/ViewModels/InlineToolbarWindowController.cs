/*
 * View model for a small floating toolbar window. The constructor resolves viewers and controllers
 * from the service locator and wraps them in view commands for the grid, zoom, pan, projection and
 * tool cancel. It also reuses the ribbon menu's file commands and keeps a license watermark text
 * in step with the licensing state. The window itself is created the first time Show is called,
 * and Position stores the anchor point even before that, so Show can place the window at the last
 * point it was given.
 */
using SolviVia.Drawing.Common;
using Synevan;
using Synevan.Shared;
using SolviVia.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.GUI;
using SolviVia.GUI.Common;
using SolviVia.GUI.Controllers;
using SolviVia.GUI.Descriptors;
using SolviVia.GUI.ViewModels;
using SolviVia.GUI.Views;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using Synevan.Common.Extensions;
using Synevan.GUI.PropertyGrid;
using Synevan.Parameters;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Tools;
using SolviVia.Model.Features;
using SolviVia.Model;
using SolviVia.Model.Geometry;
using SolviVia.Model.Interfaces;
using System.ComponentModel.Design;
using SolviVia.Model.Attributes;
using Synevan.Shared.Extensions;
using Synevan.Localize;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace SolviVia.GUI.ViewModels
{
    public class InlineToolbarWindowController : ViewModelBase
    {
        public InlineToolbarWindowController(IServiceLocator locator)
        {
            var result = locator.Resolve<VtkResultViewer>();
            var geometryRibbon = locator.Resolve<RibbonTabGeometryViewModel>();
            var ribbon = locator.Resolve<RibbonControlViewModel>();
            // The ToolManager is looked up again on each call, for the stage that is active at
            // that moment, so the commands follow stage switches made after construction.
            Func<ToolManager> tool = () => { return locator.Resolve<ToolManager>(locator.Resolve<IProjectManager>().ActiveStage); };
            var zoom = locator.Resolve<ZoomController>();
            var cam = locator.Resolve<CameraController>();

            // Flips the ribbon's ShowGrid flag, so the toolbar and the geometry ribbon share the
            // same grid state.
            ShowGridCommand = new RelayCommand(() => {
                geometryRibbon.ShowGrid = ! geometryRibbon.ShowGrid;
            });

            ZoomToolCommand = new RelayCommand(() => {
                tool().BeginTool<ZoomTool>(true);
            });

            ZoomAllCommand = new RelayCommand(() => {
                zoom.TryZoomAll();
                // need to redraw result
                if (ribbon.ShowResultTab) {
                    result.Redraw();
                }
            });

            ProjectionCommand= new RelayCommand(() => {
                // Switches the shared camera between orthographic and perspective projection on
                // each invocation.
                cam.IsOrthographicProjection = !cam.IsOrthographicProjection;
            });

            CancelToolCommand = new RelayCommand(() => {
                tool().CancelTool();
            });

            PanToolCommand = new RelayCommand(() => {
                tool().BeginTool<PanTool>(true);
            });

            var menu = locator.Resolve<RibbonMenuViewModel>();
            // These are the same command instances as the ribbon menu's, so the toolbar buttons
            // run exactly the same actions.
            NewProjectCommand = menu.NewProjectCommand;
            OpenFileCommand = menu.OpenFileCommand;
            SaveCommand = menu.SaveCommand;

            // The watermark is set once for the current licensing state, and the Changed handler
            // resets it whenever that state changes later.
            SetWatermark();
            Licensing.Facades.Lix.Changed += (object a, EventArgs b) => { 
                SetWatermark();
            };
        }

        /// <summary>
        /// Starts empty and is set by SetWatermark in the constructor.
        /// </summary>
        private string _licenseWatermarkText = string.Empty;

        public ICommand ShowGridCommand { get; set; }

        public ICommand ZoomToolCommand { get; set; }

        public ICommand ZoomAllCommand { get; set; }

        public ICommand ProjectionCommand { get; set; }

        public ICommand CancelToolCommand { get; set; }

        public ICommand PanToolCommand { get; set; }

        public ICommand NewProjectCommand { get; set; }

        public ICommand OpenFileCommand { get; set; }

        public ICommand SaveCommand { get; set; }

        public string LicenseWatermarkText
        {
            get
            {
                return _licenseWatermarkText;
            }
            set
            {
                _licenseWatermarkText = value;
                RaisePropertyChanged("LicenseWatermarkText");
            }
        }

        private void SetWatermark()
        {
            if (Licensing.Facades.Lix.IsEvaluation) {
                LicenseWatermarkText = Licensing.Facades.Lix.EvaluationMessage;
            } else {
                // Outside evaluation mode the text is null, so a binding to it shows no watermark.
                LicenseWatermarkText = null;
            }
        }

        /// <summary>
        /// The point is kept even while no window exists, so the first Show can still use it.
        /// </summary>
        private Point _position;
        private Window _window;

        /// <summary>
        /// Treats p as the anchor for the window's top-right corner: the window is placed to its
        /// left and a little below it. For example, with ActualWidth 120 and a converted 2.0 margin
        /// of 2, p = (500, 100) gives Left 378 and Top 102.
        /// </summary>
        public void Position(Point p)
        {
            _position = p;

            // With no window yet, only the point is stored, and Show applies it later.
            if (_window == null) return;

            Point newPosition = new Point(p.X - _window.ActualWidth - 2.0.ToDeviceWidth(), p.Y + 2.0.ToDeviceHeight());
            _window.Top = newPosition.Y;
            _window.Left = newPosition.X;
        }

        public EventHandler OpenRequest { get; set; }

        public EventHandler OnPositionChanged { get; set; }

        public void Hide()
        {
            // Hiding keeps the window instance, so the next Show reuses it with its DataContext
            // unchanged.
            if (_window != null && _window.IsVisible)
                _window.Hide();
        }

        public void Show()
        {
            if (_window == null) {
                // The main window is set as Owner, so the toolbar window belongs to it.
                _window = new InlineToolbarWindow {
                    DataContext = this,
                    Owner = Application.Current.MainWindow,
                };
            }

            // A window that is already visible is not moved by Show, and the stored point is
            // applied only when the window is shown.
            if (!_window.IsVisible) {
                _window.Show();
                Position(_position);
            }
        }
    }
}
