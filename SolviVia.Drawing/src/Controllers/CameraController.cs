/*
 * Keeps one camera per project stage and mirrors it across the design viewer, the result viewer
 * and the trihedron. A camera change in either viewer is written to the active stage's
 * StageViewParameters and then pushed to the other two targets. Per-viewer flags stop a camera
 * that is being pushed into a viewer from being read back as a new user change. Stage lookups go
 * through the service locator on every call, so they always follow the current active stage and
 * project.
 */
using System.Linq;
using System.Windows.Forms;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model;
using SolviVia.Model.Interfaces;

namespace SolviVia.Drawing.Controllers
{
    public class CameraController
    {
        private readonly Viewer3D _designer;
        private readonly VtkResultViewer _resultViewer;
        private ITrihedronController _trihedronController;
        private readonly System.Func<Stage> _cStage;
        private readonly System.Func<StageViewParameters> _stageViewParams;
        private readonly System.Func<System.Collections.Generic.List<StageViewParameters>> __allStageViewParams;
        private AppContext _appContext;
        private bool _updatingDesignCamera;
        private bool _updatingResultCamera;

        public CameraController(Synevan.Shared.IServiceLocator locator)
        {
            _designer = locator.Resolve<Viewer3D>();
            _resultViewer = locator.Resolve<VtkResultViewer>();
            _trihedronController = locator.Resolve<ITrihedronController>();
            // These delegates resolve lazily on each call rather than caching, so switching the
            // active stage changes which camera is read and written.
            _cStage = () => locator.Resolve<IProjectManager>().ActiveStage;
            _stageViewParams = () => locator.Resolve<StageViewParameters>(_cStage());
            __allStageViewParams = () =>
                locator.Resolve<IProjectManager>().ActiveProject.Stages
                    .Select(i => locator.Resolve<StageViewParameters>(i)).ToList();
            _appContext = locator.Resolve<AppContext>();
        }

        public void UpdateResultViewCamera()
        {
            // SetCamera runs through TryBeginInvoke on the viewer. The guard flag is set only for
            // the duration of that delegate.
            _resultViewer.TryBeginInvoke(() =>
            {
                try
                {
                    _updatingResultCamera = true;
                    _resultViewer.SetCamera(CurrentStageCamera);
                }
                finally
                {
                    _updatingResultCamera = false;
                }
            });
        }
        public void UpdateDesignerCamera()
        {
            _designer.TryBeginInvoke(() =>
            {
                try
                {
                    _updatingDesignCamera = true;
                    _designer.SetCamera(CurrentStageCamera);
                }
                finally
                {
                    _updatingDesignCamera = false;
                }
            });
        }
        public void UpdateTriedronCamera()
        {
            _trihedronController.Update(CurrentStageCamera);
        }

        public void OnResultCameraChanged()
        {
            // Ignores notifications raised while this controller is setting the result camera
            // itself, which would otherwise echo the camera back to the other views.
            if (_updatingResultCamera)return;
            var camera = _resultViewer.GetCamera();
            CurrentStageCamera = camera;
            UpdateDesignerCamera();
            UpdateTriedronCamera();
        }
        public void OnDesignerCameraChanged()
        {
            if (_updatingDesignCamera)return;
            var camera = _designer.GetCamera();
            CurrentStageCamera = camera;
            UpdateTriedronCamera();
            UpdateResultViewCamera();
        }

        /// <summary>
        /// Reads and writes the camera stored for the active stage, not a viewer's live camera.
        /// </summary>
        public Camera CurrentStageCamera
        {
            get { return _stageViewParams().Camera; }
            private set { _stageViewParams().Camera = value; }
        }

        /// <summary>
        /// Stores the camera for the active stage, then applies it to all three views.
        /// </summary>
        public void SetCamera(Camera camera)
        {
            CurrentStageCamera = camera;
            RestoreStageCamera();
        }
        public void RestoreStageCamera()
        {
            UpdateDesignerCamera();
            UpdateResultViewCamera();
            UpdateTriedronCamera();
        }

        public bool IsOrthographicProjection
        {
            // Reads the design viewer's live camera rather than the stored stage camera.
            get { return _designer.OccCamera.IsOrthographic(); }
            set
            {
                var changed = value != IsOrthographicProjection;
                if (changed)
                {
                    var designerCamera = _designer.GetCamera();
                    designerCamera.IsOrthographic = value;
                    // Applies the projection mode to every stage's stored camera, so switching
                    // stages keeps the same mode.
                    __allStageViewParams().ForEach(i => i.Camera.IsOrthographic = value);
                    _designer.SetCamera(designerCamera);
                    if (!designerCamera.IsOrthographic)
                    {
                        // Zoom-all is applied only when switching to perspective.
                        _designer.ZoomAll();
                    }
                    // Called directly with the design flag clear, so the adjusted designer camera
                    // is stored for the active stage and sent to the trihedron and result viewer.
                    OnDesignerCameraChanged();
                }
            }
        }
    }

    /// <summary>
    /// Per-stage view state resolved from the service locator for a given stage. The camera starts
    /// as Consts.DefaultCamera and IsFirstLoad starts as true.
    /// </summary>
    public class StageViewParameters
    {
        private readonly Stage _stage;

        public Camera Camera { get; set; } = Consts.DefaultCamera;

        public bool IsFirstLoad { get; set; } = true;

        public StageViewParameters(Stage stage)
        {
            _stage = stage;
        }

        public Stage Stage
        {
            get { return _stage; }
        }
    }
}
