/*
 * Drives a VtkResultViewer for one stage: it picks what to show (mesh, geometry or a result
 * variable), renders it and applies a deformation, either once or animated by a timer. The display
 * methods build a new ViewedResult and call Render, which waits for the viewer to load, renders,
 * updates the clip control's bounds and reapplies the deformation. During animation each tick adds
 * 2 to Deformation.Percent, at about 60 ticks a second, wrapping past 100 to 0; a video recorder
 * can capture each frame and ends after one wrap. The _lockDeformation lock guards deformation
 * calls from Render, the Deformation setter, the tick and recording start.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Results;
using SolviVia.Drawing.Tools;
using SolviVia.GUI.ViewModels;
using SolviVia.Model;
using SolviVia.Model.Enums;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Results;
using Synevan.GUI;
using Synevan.Shared;

namespace SolviVia.GUI.Controllers
{
    /// <summary>
    /// Controls the view of results
    /// </summary>
    public class ResultViewController : IResultViewController, ViewedResult.IViewOptions
    {
        private readonly VtkResultViewer _resultViewer;
        private readonly Stage _stage;
        private readonly IProjectManager _projectManager;
        private readonly ITracer _tracer;
        private readonly AppContext _appContext;
        private ResultClipControlViewModel _clipResult;
        /// <summary>
        /// While true, PerformDeformation does nothing; every Render call clears it again.
        /// </summary>
        public bool SuspendDeformation;


        #region Options implementation
        private bool _meshOverlay = true;
        private bool _renderSolidWithStruct = true;
        #endregion

        // Part of displayed result
        private ViewedResult _viewedResult;
        /// <summary>
        /// Set only while a video is being recorded; each tick appends a frame to it.
        /// </summary>
        VideoRecorder _recorder;
        private bool _animating;
        /// <summary>
        /// Raised after every animation tick with the current deformation, so listeners can follow
        /// the animation.
        /// </summary>
        public EventHandler<DeformationParams> OnDeformationChanged;

        private readonly DispatcherTimer _timer;


        /// <summary>
        /// The slider's default gradient colors, converted once to G3Color; DisplayResult hands the
        /// viewer a copy.
        /// </summary>
        readonly G3Color[] _colorRange = ResultGradientSlider.DefaultGradientColors
            .Select(c => G3Color.From(c.ToColor()))
            .ToArray();

        public ResultViewController(VtkResultViewer resultViewer, Stage stage, IProjectManager projectManager, ITracer tracer, AppContext appContext, ResultClipControlViewModel clipResult)
        {
            _clipResult = clipResult;
            _resultViewer = resultViewer;
            _stage = stage;
            _projectManager = projectManager;
            _tracer = tracer;
            _appContext = appContext;

            _timer = new DispatcherTimer();
            int fps = 60;
            // 1 / 60 s is about 16.7 ms per tick.
            _timer.Interval = TimeSpan.FromSeconds(1d / fps);
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        public void DisplayMesh()
        {
            // The stage needs at least one result group, since First throws on an empty sequence.
            G3ResultGroup group = _stage.Results.First().Value;

            _viewedResult = new ViewedResult( this, _stage.GUID ) {
                Group = group,
                CriticalResults = _stage.Results.CriticalResults,
                ViewMode = ViewMode.MESH
            };

            Render();
        }

        public void DisplayGeometry()
        {
            G3ResultGroup group = _stage.Results.First().Value;

            _viewedResult = new ViewedResult( this, _stage.GUID) {
                Group = group,
                CriticalResults = _stage.Results.CriticalResults,
                ViewMode = ViewMode.GEOMETRY
            };

            Render();
        }

        public void SetClipPlanes(Plane[] clipPlanes = null)
        {
            _resultViewer.ClipPlanes = clipPlanes;
            Render();
        }

        public void DisplayResult(ResultVariableViewModel item)
        {
            _tracer.Trace(string.Format("Result.DisplayResult({0}) {1} ", _stage.GUID, item.Title));

            _viewedResult = new ViewedResult(this, _stage.GUID) {
                Kind = item.Set.Group.Kind,
                Group = item.Set.Group.Target,
                Set = item.Set.Target,
                Variable = item.Target,
                Range = item.ResultRange,
                CriticalResults = _stage.Results.CriticalResults,
                ViewMode = ViewMode.RESULT
            };

            // If the shown kind is not displacement and the stage has displacement results, those
            // are attached as the extra group. Otherwise VECTOR2 is attached, flagged planar, when
            // present and not itself shown. Showing VECTOR_DISPLACEMENT with VECTOR2 available
            // thus picks VECTOR2 as the planar extra.
            if (_viewedResult.Kind != EG3ResultGroup.VECTOR_DISPLACEMENT && _stage.Results.ContainsKey(EG3ResultGroup.VECTOR_DISPLACEMENT))
            {
                _viewedResult.ExtraGroup = new ExtraGroup(_stage.Results[EG3ResultGroup.VECTOR_DISPLACEMENT]);
            }

            else if (_viewedResult.Kind != EG3ResultGroup.VECTOR2 && _stage.Results.ContainsKey(EG3ResultGroup.VECTOR2))
            {
                _viewedResult.ExtraGroup = new ExtraGroup(_stage.Results[EG3ResultGroup.VECTOR2])
                {
                    IsPlannar = true
                };
            }

            // ToArray gives the viewer its own copy, so it cannot alter the shared color field.
            _resultViewer.Scalar = _colorRange.ToArray();
            Render();
        }

        public void Render()
        {
            // Clearing the flag here means any render resumes deformation that was suspended.
            SuspendDeformation = false;
            lock (_lockDeformation)
            {
                _tracer.Trace(string.Format("Result.Render({0})", _stage.GUID));

                _resultViewer.WaitForLoad(() =>
                {
                    _resultViewer.TryBeginInvoke(() =>
                    {
                        // no result to show
                        if (_stage.Results == null)
                        {
                            _resultViewer.RenderNoResult();
                            _clipResult.SetBound(null);
                        }

                        // no viewed result
                        else if (_viewedResult == null) return;
                        else
                        {
                            _resultViewer.RenderResult(_viewedResult, _stage.IsCurrentStatus);
                            _clipResult.SetBound(_resultViewer.GetBound());
                            PerformDeformation();
                        }
                    });
                });
            }
        }


        public void ExportX3D(string filePath)
        {
            if (_viewedResult == null)  return;
            DeformationParams deform = Deformation;
            // Percent is scaled by Scale: Percent 50 with Scale 2 gives 0.5 × 2 = 1.0.
            double deformationPercent = (deform.Percent / 100d) * deform.Scale;
            _resultViewer.ExportX3D(filePath, _viewedResult, deformationPercent, deform.IsStage);
        }

        public void PlayAnimation()
        {
            // The flag is set before the running check, so a second call keeps animating without
            // restarting the timer; it also makes the Deformation setter skip its immediate
            // update.
            _animating = true;
            if (_timer.IsEnabled) return;
            _tracer.Trace(string.Format("Result.PlayAnimation({0})", _stage.GUID));
            _timer.Start();
        }

        internal void DisplayNoResult()
        {
            Render();
        }

        public void RecordVideo(string filePath)
        {
            lock (_lockDeformation)
            {
                // The recorder exists before the timer starts, so the first tick already captures
                // a frame.
                _recorder = _resultViewer.StartRecordVideo(filePath);
                PlayAnimation();
            }
        }

        public void StopAnimation()
        {
            _animating = false;
            // Any recording is ended even when the timer was not running.
            if (_recorder != null) { _recorder.End(); _recorder = null; }
            if (!_timer.IsEnabled) return;
            _tracer.Trace(string.Format("Result.StopAnimation({0})", _stage.GUID));
            _timer.Stop();
        }

        private DeformationParams _deformation = new DeformationParams();
        public DeformationParams Deformation {
            get { return _deformation; }
            set
            {
                _deformation = value;
                // While animating, the next tick applies the new value, so the setter only stores
                // it.
                if (_animating) return;
                lock (_lockDeformation)
                {
                    PerformDeformation();
                }
            }
        }
        #region Options interface implementation
        public bool MeshOverlay
        {
            get { return _meshOverlay; }
            set
            {
                if (_meshOverlay == value) return;
                _meshOverlay = value;
                Render();
            }
        }

        public bool RenderSolidWithStruct
        {
            get { return _renderSolidWithStruct; }
            set
            {
                if (_renderSolidWithStruct == value) return;
                _renderSolidWithStruct = value;
                Render();
            }
        }
        #endregion

        readonly object _lockDeformation = new object();

        #region private
        
        private void PerformDeformation()
        {
            // Check if deforamtion is suspended
            if (SuspendDeformation) return;

            if(!_animating)
                _tracer.Trace(string.Format("Result.PerformDeformation({0})", _stage.GUID));
            // Deformation is applied only when the viewer is loaded, this controller's stage is
            // the active one and something is shown.
            if (!_resultViewer.Loaded) return;
            if (_projectManager.ActiveStage != _stage) return;
            if (_viewedResult == null) return;

            // The same formula as the export: Percent 80 with Scale 1.5 gives 0.8 × 1.5 = 1.2.
            double percent = Deformation.Percent / 100d * Deformation.Scale;
            _resultViewer.TryBeginInvoke(() =>
            {
                _resultViewer.Deform(percent, Deformation.IsStage);
            });
        }


        private void _timer_Tick(object sender, EventArgs e)
        {
            // From 0 the steps are 2, 4, ..., 100; the next tick gives 102, which wraps to 0, so
            // one cycle is 51 ticks, about 0.85 s at 60 fps.
            Deformation.Percent += 2d;
            if (Deformation.Percent > 100d)
            {
                Deformation.Percent = 0;

                // End video recording
                if (_recorder != null)
                {
                    // When recording, the wrap ends the video and stops the animation before the
                    // zero deformation is drawn, so the clip holds exactly one cycle.
                    _recorder.End();
                    _recorder = null;
                    StopAnimation();
                    return;
                }
            }

            lock (_lockDeformation)
            {
                PerformDeformation();
            }

            // Append frame to video
            if (_recorder != null) _recorder.CaptureFrame();

            if (OnDeformationChanged != null)
                OnDeformationChanged(this, this.Deformation);
        }
        #endregion
    }

    /// <summary>
    /// Percent runs from 0 to 100 during animation and is multiplied by Scale to get the
    /// deformation fraction.
    /// </summary>
    public class DeformationParams
    {
        public double Percent { get; set; }
        public double Scale { get; set; }
        public bool IsStage { get; set; }
    }
}
