/*
 * Feeds the status bar with the cursor position, a zoom percentage and a licence description. The
 * cursor controller's callback copies its point into CursorPoint. "OnZoom" messages set Zoom with
 * _updateViewer switched off, while a Zoom set from anywhere else also writes the matching factor
 * to the ZoomController. Whenever Lix raises Changed, the licence text is read again from Lix.
 */
using Synevan;
using Synevan.Data;
using Synevan.Shared;
using Synevan.Common.Extensions;
using SolviVia.Common.Interfaces;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.GUI;
using SolviVia.Model.Interfaces;
using SolviVia.GUI.Common;
using SolviVia.Licensing.Facades;
using SolviVia.Model;
using SolviVia.GUI.Controllers;
using SolviVia.Common;
using SolviVia.GUI.Views;
using SolviVia.Drawing.Extensions;
using BELTETRA.Utils;
using System.Windows;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing;
using HelixToolkit.Wpf;

namespace SolviVia.GUI.ViewModels {
    public class StatusBarViewModel : ViewModelBase
    {
        private readonly IMessenger _messenger;
        private readonly IProjectManager _projectManager;
        private readonly IServiceLocator _locator;
        public RibbonTabGeometryViewModel GeometryRibbon { get; }

        public StatusBarViewModel(IServiceLocator locator) {
            this._locator = locator;
            this._messenger = locator.Resolve<IMessenger>();
            this._projectManager = locator.Resolve<IProjectManager>();
            this.GeometryRibbon = locator.Resolve<RibbonTabGeometryViewModel>();

            var cursorController = this._locator.Resolve<CursorController>();
            _zoomController = locator.Resolve<ZoomController>();

            // This is an assignment, not +=, so it replaces any callback the controller already
            // held.
            cursorController.OnCursorChanged = (s, a) => {
                CursorPoint = cursorController.CursorPoint.Point;
            };

            this._messenger.Register("OnZoom", (a) => {
                // _updateViewer is off so a zoom coming from the viewer is not written back to it.
                _updateViewer = false;
                var change = a.As<double>();
                // A factor of 9 shows as 100%. For example 4.5 -> 50% and 13.5 -> 150%. The cast
                // truncates, so 1.0 -> 11%.
                Zoom = (int)(change * 100.0 / 9.0);
                _updateViewer = true;
            });

            // The text stays empty until the first licence change.
            Lix.Changed += (a, b) => {
                SetBestLicenseText();
            };
        }


        /// <summary>
        /// The setter has no equality guard, so each cursor move raises CursorPoint even when the
        /// point is unchanged.
        /// </summary>
        private Point3D _cursorPoint = new Point3D(0, 0, 0);
        public Point3D CursorPoint {
            get {
                return _cursorPoint;
            }
            set {
                _cursorPoint = value;
                RaisePropertyChanged("CursorPoint");
            }
        }

        /// <summary>
        /// The initializer does not pass through the Zoom setter, so 100 is shown as "100%" but is
        /// never pushed to the ZoomController.
        /// </summary>
        private int _zoom = 100;
        public string ZoomText {
            get {
                return $"{this._zoom}%";
            }
        }

        private readonly ZoomController _zoomController;
        /// <summary>
        /// This flag is false only while the "OnZoom" handler is setting Zoom.
        /// </summary>
        private bool _updateViewer = true;

        public int Zoom {
            get { return _zoom; }
            set {
                // Every set raises both Zoom and ZoomText, because ZoomText has no field of its
                // own and is built from _zoom.
                _zoom = value;
                RaisePropertyChanged("Zoom");
                RaisePropertyChanged("ZoomText");
                if (_updateViewer) {
                    // This is the inverse of the mapping above: 50% -> 4.5. Because of truncation
                    // the round trip is not exact, for example 1.0 -> 11% -> 0.99.
                    _zoomController.ZoomFactor = 9.0 * _zoom / 100.0;
                }
            }
        }

        private string _bestLicenseText = string.Empty;
        public string BestLicenseText {
            get { return _bestLicenseText; }
            set {
                _bestLicenseText = value;
                RaisePropertyChanged("BestLicenseText");
            }
        }

        /// <summary>
        /// This is called only from the Lix.Changed handler in the constructor.
        /// </summary>
        private void SetBestLicenseText() {
            this.BestLicenseText = Lix.LicenseDescription;
        }
    }
}
