/*
 * Hosts the shared design viewer and result viewer, both WinForms controls, inside a WPF document
 * through FormsHost, and keeps the inline toolbar window and the trihedron window placed at its
 * corners. The constructor resolves the shared services, parks both viewers in a temporary
 * WinForms container and wires ViewHostViewModel requests to swap the hosted child, acting only
 * while the host is visible. On Loaded it empties that container, shows the viewer that matches
 * IsResult and, when the host sits inside an AvalonDock pane group, places the windows again on
 * size changes and on "Window_Location_Changed" messages.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using Synevan.Shared;
using Synevan.Common.Extensions;
using SolviVia.Model.Interfaces;
using SolviVia.Drawing.Controllers;
using SolviVia.Common.Extensions;
using SolviVia.Common.Interfaces;
using SolviVia.GUI.Extensions;
using Xceed.Wpf.AvalonDock;
using Xceed.Wpf.AvalonDock.Controls;
using SolviVia.Drawing.Utils;
using SolviVia.Common;
using SolviVia.Drawing.Controls;
using SolviVia.GUI.ViewModels;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for ViewerHost.xaml
    /// </summary>
    public partial class ViewerHost : UserControl
    {
        private ILogger _logger;

        private System.Windows.Forms.UserControl _preload;
        private readonly IMessenger _messenger;
        private readonly InlineToolbarWindowController _inlineToolbarWindow;
        private readonly TrihedronWindowViewModel _trihedronController;
        private readonly Viewer3D _viewer;
        private readonly VtkResultViewer _resultViewer;
        private LayoutDocumentPaneGroupControl _layout;

        public ViewerHost()
        {

            {
                InitializeComponent();
                // At design time only the markup loads, and the services and viewers are left
                // unset.
                if (this.IsIndesign()) return;
                Background = Consts.BackgroundColor.ToSolidBrush();
                var locator = Application.Current.As<IG3App>();
                _viewer = locator.Resolve<Viewer3D>();
                _resultViewer = locator.Resolve<VtkResultViewer>();
                _messenger = locator.Resolve<IMessenger>();
                _inlineToolbarWindow = locator.Resolve<InlineToolbarWindowController>();
                _trihedronController = locator.Resolve<TrihedronWindowViewModel>();
                var camSync = locator.Resolve<CameraController>();

                _logger = locator.Resolve<ILogger>();

                // Both viewers start as children of one temporary container, which FormsHost shows
                // until Loaded replaces it.
                _preload = new System.Windows.Forms.UserControl()
                {
                    Controls =
                    {
                        _viewer,
                        _resultViewer
                    }
                };
                FormsHost.Child = _preload;

                var vmHost = (ViewModels.ViewHostViewModel)locator.Resolve<ViewModels.ViewHostViewModel>();
                vmHost.RequestDesigner += (s, a) =>
                {
                    this.TryBeginInvoke(() =>
                    {
                        // Each stage's document has its own host; only the one on screen takes
                        // the shared viewers.
                        if (!IsVisible) return;
                        FormsHost.Child = _viewer;
                    });
                };
                vmHost.RequestResultView += (s, a) =>
                {
                    this.TryBeginInvoke(() =>
                    {
                        if (!IsVisible) return;
                        // The result viewer is sized to the host before it is swapped in.
                        SyncResultViewerSize();
                        FormsHost.Child = _resultViewer;
                    });
                };
                this.SizeChanged += (s, a) =>
                {
                    SyncResultViewerSize();
                    // The trihedron follows the host's bottom-left corner on every resize, even
                    // outside a pane group.
                    PlaceTrihedron();
                };
                this.Loaded += ViewerHost_Loaded;
                // Camera changes in the result viewer are forwarded to the shared
                // CameraController.
                _resultViewer.OnCameraChanged += (s, a) => camSync.OnResultCameraChanged();
            }
        }

        private void SyncResultViewerSize()
        {
            // WPF units are converted to device pixels, and the int cast truncates any fraction.
            _resultViewer.Width = (int)this.ActualWidth.ToDeviceWidth();
            _resultViewer.Height = (int)this.ActualHeight.ToDeviceHeight();
        }

        private void ViewerHost_Loaded(object sender, RoutedEventArgs e)
        {
            // Reset the parent
            _preload.Controls.Clear();
            // The design view is shown, or the result viewer when the results are on screen (a
            // stage's document shown while the result tab is active).
            FormsHost.Child = _viewer;
            // IsResult is read from the shared view model, so a host loaded while the result tab
            // is active starts on the result viewer.
            if (Application.Current.As<IG3App>().Resolve<ViewModels.ViewHostViewModel>().IsResult)
            {
                SyncResultViewerSize();
                FormsHost.Child = _resultViewer;
            }
            _layout = this.Closest<LayoutDocumentPaneGroupControl>();
            // Without an enclosing pane group there is no toolbar placement and no messenger
            // registration.
            if (_layout == null) return;

            _layout.SizeChanged += (s, a) => this.PlaceInlineToolbar();

            _messenger.Register("Window_Location_Changed", (a) =>
            {
                this.ArrangeWindows();
            });

            this.ArrangeWindows();
        }

        private void ArrangeWindows()
        {

            // Placement errors are logged as warnings and not rethrown to the Loaded or messenger
            // handler.
            try
            {
                PlaceInlineToolbar();
                PlaceTrihedron();
            }
            catch (Exception ex)
            {
                _logger.Warn(ex);
            }
        }

        private void PlaceInlineToolbar()
        {
            if (_layout == null) return;
            // The anchor is the pane group's top-right corner, 3 units in from its rounded width,
            // converted to screen coordinates and back from device units.
            var p = new Point(Math.Round(_layout.ActualWidth) - 3, 0);
            var screenP = _layout.PointToScreen(p).FromDevicePoint();
            _inlineToolbarWindow.Position(screenP);
        }

        private void PlaceTrihedron()
        {
            // The host's bottom-left corner is passed on, and Positioning lifts the trihedron
            // window by its own height from there.
            var p = new Point(0, this.ActualHeight);
            p = this.PointToScreen(p).FromDevicePoint();
            _trihedronController.Positioning(p);
        }
    }
}
