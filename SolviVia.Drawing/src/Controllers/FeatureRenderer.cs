/*
 * Keeps one drawable visual per model feature, keyed by the feature's ObjId, and keeps
 * zoom-dependent visuals in step with the viewer's zoom. Render picks a visual class from the
 * feature's runtime type, draws it at the current scale and raises OnFeatureAdded; Remove erases
 * it and raises OnFeatureRemoved. A zoom runs in two phases. BeforeZoom hides the local coordinate
 * render and calls ZoomStart on visible zoomable visuals. OnZoom then schedules a Waiter that,
 * once zoom events pause, shows the coordinates again, calls ZoomEnd with the new scale on the
 * zoomable visuals and redraws. Leaving result display replays the same two phases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Synevan.Common.Extensions;
using Synevan.Shared;
using Synevan.Shared.Utilities;
using SolviVia.Common.Extensions;
using VelreNex;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Visuals;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Controllers {

    public class FeatureRenderer {
        readonly Viewer3D _viewer;
        readonly VisualShapeRender _render;
        readonly LocalCoordinateRender _coordinateRender;
        readonly AppContext _ctx;
        /// <summary>
        /// The pending delayed redisplay, if any; it is replaced on each zoom event.
        /// </summary>
        Waiter _waiter;

        public IFeatureVisual[] GetFeatureVisuals() {
            return _visuals.Values.ToArray();
        }

        /// <summary>
        /// Visuals by feature ObjId, at most one per feature, so rendering the same feature again
        /// replaces its entry.
        /// </summary>
        readonly Dictionary<Guid, IFeatureVisual> _visuals = new Dictionary<Guid, IFeatureVisual>();
        /// <summary>
        /// Guards _visuals during the zoom phases and during removal.
        /// </summary>
        readonly object _lockSyncRender = new object();

        public FeatureRenderer(Viewer3D viewer, VisualShapeRender render, LocalCoordinateRender coordinateRender, AppContext ctx) {
            _viewer = viewer;
            _render = render;
            _coordinateRender = coordinateRender;
            _ctx = ctx;
            
            viewer.BeforeZoom += viewer_BeforeZoom;
            viewer.OnZoom += viewer_OnZoom;
            ctx.OnShowingResultChanged += Ctx_OnShowingResultChanged;

        }

        /// <summary>
        /// When result display switches off, features are brought back to the current zoom as if a
        /// zoom had just happened; nothing is done while results are shown.
        /// </summary>
        void Ctx_OnShowingResultChanged(object sender) {
            if (_ctx.IsShowingResult) {
                return;
            }
            viewer_BeforeZoom(null, null);
            viewer_OnZoom(null, null);
        }

        void viewer_BeforeZoom(object sender, EventArgs e) {
            lock (_lockSyncRender) {
                _coordinateRender.Hide();
                // Only visuals that are currently visible get ZoomStart here; hidden ones still
                // get ZoomEnd later in RedisplayFeatures.
                var zoomables = _visuals.Values.Where(v => v is IZoomableVisual && v.As<IZoomableVisual>(true).Visible).Cast<IZoomableVisual>().ToArray();
                foreach (var visual in zoomables) {
                    visual.ZoomStart();
                }
            }
        }
        /// <summary>
        /// Cancels the previous Waiter before starting a new one, so a quick run of zoom events
        /// ends in a single redisplay from the last one.
        /// </summary>
        void viewer_OnZoom(object sender, EventArgs e) {
            if (_waiter != null) {
                _waiter.Cancel();
                _waiter = null;
            }
            _waiter = new Waiter(_render.View, this, _coordinateRender);
        }

        /// <summary>
        /// Drawing scale passed to visuals, a ninth of the zoom factor: a zoom factor of 18 gives
        /// 2.
        /// </summary>
        double Scale => _viewer.ZoomFactor / 9;

        /// <summary>
        /// Remove runs first so the old visual is erased before a new one takes its ObjId slot.
        /// </summary>
        public void Rerender(D3Feature feature) {
            Remove(feature);
            Render(feature);
        }
        public void Render(D3Feature feature) {
            // The feature is drawn only if its topology is visible on the shape's interactive
            // visual; otherwise nothing is stored and no event fires.
            var visual = _render[feature.Shape].As<InteractiveShapeVisual>(true);
            var topo = visual.Find(feature.Topo);
            if (!visual.IsVisible(topo)) {
                return;
            }
            var rv = CreateVisual(feature);
            rv.Render(Scale);
            _visuals[feature.ObjId] = rv;
            OnFeatureAdded?.Invoke(this, rv);
        }

        /// <summary>
        /// The first matching type test wins, and any other feature type throws
        /// NotSupportedException.
        /// </summary>
        private IFeatureVisual CreateVisual(D3Feature feature) {
            IFeatureVisual rv;
            if (feature is D3Solid) {
                rv = new SolidVisual(feature.As<D3Solid>(true), _render);
            } else if (feature is D3PointLoad) {
                rv = new PointLoadVisual((D3Load)feature, _render);
            } else if (feature is D3LineLoad) {
                rv = new LineLoadVisual((D3Load)feature, _render);
            } else if (feature is D3DistributedLoad) {
                rv = new DistributedLoadVisual((D3Load)feature, _render);
            } else if (feature is D3BodyLoad) {
                rv = new BodyLoadVisual((D3Load)feature, _render);
            } else if (feature is D3Support) {
                rv = new SupportVisual((D3Support)feature, _render);
            } else if (feature is D3PlateBC) {
                rv = new PlateBCVisual((D3PlateBC)feature, _render);
            } else if (feature is D3Plate) {
                rv = new PlateVisual(_render, (D3Plate)feature);
            } else if (feature is D3Shell) {
                rv = new ShellVisual(_render, (D3Shell)feature);
            } else if (feature is D3Panel) {
                rv = new PanelVisual(_render, (D3Panel)feature);
            } else if (feature is D3ShearJoint) {
                rv = new ShearJointVisual(_render, (D3ShearJoint)feature);
            } else {
                throw new NotSupportedException(Localizer.Tr("Unsupport visual type: {0}", feature.GetType().FullName));
            }
            return rv;
        }

        private void RedisplayFeatures() {

            lock (_lockSyncRender) {
                // Same formula as Scale.
                var scale = _viewer.ZoomFactor / 9;
                var zoomables = _visuals.Values.Where(v => v is IZoomableVisual).Cast<IZoomableVisual>().ToArray();
                foreach (var visual in zoomables) {
                    var v = visual.As<IZoomableVisual>(true);
                    if (v.Visible) {
                        v.ZoomStart();
                    }
                    // ZoomEnd runs for every zoomable visual, visible or not, so each one picks up
                    // the new scale.
                    v.ZoomEnd(scale);
                }
            }
        }
        public void Remove(D3Feature feature) {
            Remove(feature.ObjId);
        }

        /// <summary>
        /// An unknown id is ignored; otherwise the visual is erased before it leaves the map and
        /// before OnFeatureRemoved is raised.
        /// </summary>
        private void Remove(Guid featureId) {
            lock (_lockSyncRender) {
                if (!_visuals.ContainsKey(featureId)) {
                    return;
                }
                var rv = _visuals[featureId];
                rv.Erase();
                _visuals.Remove(featureId);
                OnFeatureRemoved?.Invoke(this, rv);
            }
        }

        public void Clear() {
            // Keys are copied first because Remove changes the dictionary during the loop.
            foreach (var id in _visuals.Keys.ToArray()) {
                Remove(id);
            }
        }
        /// <summary>
        /// Because Zoom is very fast operation cwe cannot send event anytime when rerender.  
        /// This class explain to postpone display of features for fast zoom.
        /// </summary>
        class Waiter {
            readonly LocalCoordinateRender _coordinateRender;
            bool _cancel;
            private readonly AutoResetEvent _reseter;
            public Waiter(Viewer3D viewer, FeatureRenderer featureRenderer, LocalCoordinateRender coordinateRender, int timeout = 200) {
                _coordinateRender = coordinateRender;
                _reseter = new AutoResetEvent(false);
                // Waits on a background task for up to timeout milliseconds (200 by default),
                // then, unless cancelled, runs the redisplay through the viewer's TryBeginInvoke.
                Task.Factory.StartNew(() => {
                    _reseter.WaitOne(timeout);
                    if (_cancel) {
                        return;
                    }
                    viewer.TryBeginInvoke(() => {
                        _coordinateRender.Show();
                        featureRenderer.RedisplayFeatures();
                        viewer.Redraw();
                    });
                });
            }

            /// <summary>
            /// Marks the waiter cancelled so its task returns without redisplaying once the wait
            /// ends.
            /// </summary>
            public void Cancel() {
                _cancel = true;
                _reseter.Reset();
            }
        }

        public event EventHandler<IFeatureVisual> OnFeatureRemoved;
        public event EventHandler<IFeatureVisual> OnFeatureAdded;
    }
}
