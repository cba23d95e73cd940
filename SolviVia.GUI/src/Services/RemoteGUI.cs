/*
 * Exposes GUI operations to a remote API by running each request through UiRun, which hands the
 * work to Ui.Run. Material and stage requests go to the material ribbon and stage manager view
 * models. Result requests go to view state resolved for the active stage. Events from the analysis
 * data service are re-raised as OnMessages and OnComplete. Several methods do their lookups before
 * entering UiRun, so a missing material, result group or set throws on the caller's thread. Others
 * do the lookup inside the UI action.
 */
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Shared;
using Material = Synevan.Data.Material;
using SolviVia.Common.Utils;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Results;
using SolviVia.GUI.Controllers;
using SolviVia.GUI.ViewModels;
using SolviVia.GUI.Views;
using SolviVia.Model;
using SolviVia.Model.Common;
using SolviVia.Model.Features;
using SolviVia.RemoteAPI;
using SolviVia.RemoteAPI.Contracts;
using SolviVia.Analysis.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SolviVia.Model.Interfaces;
using VelreNex;

namespace SolviVia.GUI.Services
{
    public class RemoteGUI : IRemoteGUI
    {
        private StageManagerViewModel _stageManager;
        private IAnalysisDataService _analysisService;
        private Viewer3D _viewer;

        private RibbonControlViewModel _ribbon;
        private RibbonTabMaterialViewModel _materialRibbon;
        private readonly IProjectManager _projectManager;

        private readonly SelectionController _selectionController;
        private readonly IServiceLocator _serviceLocator;
        private readonly DocumentControlViewModel _documentControl;
        private readonly ResultSettingsDataContext _resultSettingsDatacontext;
        private readonly ZoomController zoomController;

        /// <summary>
        /// Each log item becomes one string formatted as "[Category][Severity]: Text".
        /// </summary>
        public event Model.Common.EventHandler<string[]> OnMessages;

        public event Model.Common.EventHandler OnComplete;

        public RemoteGUI(RibbonControlViewModel ribbon,
                        RibbonTabMaterialViewModel materialRibbon,
                        DocumentControlViewModel documentControl,
                        Viewer3D viewer,
                        StageManagerViewModel stageManager,
                        IProjectManager projectManager,
                        IAnalysisDataService analysisService,
                        SelectionController selectionController,
                        ResultSettingsDataContext resultSettingsDatacontext,
                        ZoomController zoomController,
                        IServiceLocator serviceLocator)
        {
            _materialRibbon = materialRibbon;
            _documentControl = documentControl;
            _projectManager = projectManager;
            _ribbon = ribbon;
            _viewer = viewer;
            _stageManager = stageManager;
            _analysisService = analysisService;
            _selectionController = selectionController;
            _serviceLocator = serviceLocator;
            _resultSettingsDatacontext = resultSettingsDatacontext;
            this.zoomController = zoomController;

            // Both handlers are attached in the constructor, so analysis messages and completion
            // are relayed for as long as this instance stays subscribed.
            _analysisService.OnReceiveMessages += _analysisService_OnReceiveMessages;
            _analysisService.OnAnalysisComplete += _analysisService_OnAnalysisComplete;
        }

        void _analysisService_OnReceiveMessages(object sender, IEnumerable<Synevan.Shared.LogItem> e)
        {
            // The null-conditional invoke skips formatting when nobody is subscribed. A log item
            // with Category "Mesh", Severity "Warning" and Text "slow" becomes "[Mesh][Warning]:
            // slow".
            OnMessages?.Invoke(this, e.Select(i => String.Format("[{0}][{1}]: {2}", i.Category, i.Severity, i.Text)).ToArray());
        }

        public Material CloneMaterial(int materialId)
        {
            // Null items and null origins are skipped through the null-conditional checks. First
            // throws InvalidOperationException when no material has this ID. If several match, the
            // earliest in category order is used.
            var m = _materialRibbon.Categories.SelectMany(i => i.Items)
                                              .Where(i => i?.Origin?.ID == materialId)
                                              .First();

            return UiRun(() =>
            {
                var newOne = _materialRibbon.CloneMaterial(m, true);
                return newOne;
            });
        }

        public void CloneStage()
        {
            UiRun(() =>
            {
                // The stage commands are executed with a null parameter. The selection and target
                // stage come from the stage manager's own state.
                _stageManager.CloneCommand.Execute(null);
            });
        }

        public void DeleteMaterial(int materialId)
        {
            var m = _materialRibbon.Categories.SelectMany(i => i.Items)
                                              .Where(i => i?.Origin?.ID == materialId)
                                              .First();

            UiRun(() => _materialRibbon.DeleteMaterial(m));
        }

        public void DeleteStage()
        {
            UiRun(() =>
            {
                _stageManager.DeleteCommand.Execute(null);
            });
        }

        public Material[] GetMaterials()
        {
            // Runs without UiRun and keeps each item's Origin as it is, including null origins.
            var m = _materialRibbon.Categories.SelectMany(i => i.Items)
                                              .Select(i => i.Origin)
                                              .ToArray();
            return m;
        }

        public Material NewMaterial(EMaterialCategory category, string name)
        {
            return UiRun(() => _materialRibbon.NewMaterial(category, name, true));
        }

        public void NewStage()
        {
            UiRun(() =>
            {
                _stageManager.NewCommand.Execute(null);
            });
        }

        public void RefreshMaterialRibbon(int materialId)
        {
            var m = _materialRibbon.Categories.SelectMany(i => i.Items)
                                              .Where(i => i?.Origin?.ID == materialId)
                                              .First();

            var newOne = m.Origin;

            UiRun(() =>
            {
                // Only change notifications for Name and Color are raised, so bindings re-read
                // those two properties of the existing item.
                m.RaiseChanged(new[] { "Name", "Color" });
            });
        }

        public void RefreshStagePresentation()
        {
            UiRun(() =>
            {
                // Copies name, analysis type and start stage from the selected stage model into
                // its view model; Selected must not be null.
                var source = _stageManager.Selected.Stage;
                _stageManager.Selected.Name = source.Name;
                _stageManager.Selected.Analysis = source.AnalysisType;
                if (source.StartFrom == null)
                {
                    // StageViewModel.NULL stands for "no start stage". When the start stage's GUID
                    // is not in Stages, FirstOrDefault leaves FromStage null instead.
                    _stageManager.Selected.FromStage = StageViewModel.NULL;
                }
                else
                {
                    _stageManager.Selected.FromStage = _stageManager.Stages.FirstOrDefault(i => i.Stage.GUID == source.StartFrom.GUID);
                }

                _stageManager.RequestRefreshProperties?.Invoke(this);
                // Notifications are raised after all three values are assigned, so listeners see a
                // consistent view model.
                _stageManager.Selected.RaiseEvents(new[] { nameof(_stageManager.Selected.Analysis), nameof(_stageManager.Selected.Name), nameof(_stageManager.Selected.FromStage) });
            });
        }

        public void Repaint()
        {
            UiRun(() => _viewer.Redraw());
        }

        private void CloseProject()
        {
            // remove all objects

            if (_projectManager.ActiveProject != null)
            {
                // The application object is fetched before Close, and the stage array is taken
                // before Close, so the stages can still be destroyed afterwards.
                var app = Application.Current.As<IG3App>(true);

                // keep a reference
                var ss = _projectManager.ActiveProject.Stages.ToArray();

                _projectManager.Close();

                // release all
                foreach (var o in ss)
                {
                    app.DestroyObject(o);
                }

                // Forces a collection after the stages are destroyed; it runs only when a project
                // was open.
                GC.Collect();
            }
        }

        public void Reset()
        {
            // Order matters: clip and slice planes and the analysis dialog are cleared first, then
            // the current project is torn down, and only then is a new one created.
            UiRun(() =>
            {
                ClearClipSlice();
                CloseAnalysisDialog();
                CloseProject();
                _projectManager.New();
            });
        }

        public void RunAnalysis()
        {
            UiRun(() =>
            {
                // The options dictionary carries a single flag, "extra_result" set to true.
                _stageManager.ExecuteAnalysis(new Dictionary<string, object>()
                {
                    { "extra_result", true }
                });
            });
        }

        public void SelectStage(Guid stageid)
        {
            UiRun(() =>
            {
                // First throws inside the UI action when no stage has this GUID, and Selected is
                // then left unchanged.
                var stage = _stageManager.Stages.First(i => i.Stage.GUID == stageid);
                _stageManager.Selected = stage;
            });
        }

        public void SetSelection(OCTopoDS_Shape[] shapes)
        {
            UiRun(() =>
            {
                _selectionController.SetSelection(shapes);
                // Repaint calls UiRun again, so this nests one UI call inside another.
                this.Repaint();
            });
        }

        private void _analysisService_OnAnalysisComplete(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this);
        }

        public void ClearSelection()
        {
            UiRun(() =>
            {
                _selectionController.ClearSelection(true);
            });
        }

        public void UiRun(Action t)
        {
            Ui.Run(t, true);
        }

        /// <summary>
        /// The result comes back through a captured local; if t has not run when Ui.Run returns,
        /// default(T) is returned.
        /// </summary>
        public T UiRun<T>(Func<T> t)
        {
            T r = default(T);
            Ui.Run(() => r = t(), true);

            return r;
        }

        public void RefreshProjectProperties()
        {
            UiRun(() =>
            {
                _documentControl.RefreshProjectPropertyRequest?.Invoke(this, null);
            });
        }

        public void OpenFile(string file)
        {
            // The exception is caught inside the UI action and returned as a value, so it can be
            // rethrown below on the caller's thread.
            var ex = UiRun(() =>
            {
                try
                {
                    CloseProject();
                    _projectManager.Open(file);

                    return null;
                }
                catch (Exception error)
                {
                    return error;
                }
            });

            // if error
            if (ex != null)
            {
                // Only the message and stack trace text are carried over; the caught exception is
                // not attached as an inner exception.
                throw new Exception("Error opening the file: " + ex.Message + " " + ex.StackTrace);
            }
        }

        public void SaveFile(string file)
        {
            UiRun(() =>
            {
                _projectManager.Save(file);
            });
        }

        public void CloseAnalysisDialog()
        {
            UiRun(() =>
            {
                // Showing is null when no analysis dialog is open, and then nothing is closed.
                if (_stageManager.Showing != null)
                {
                    _stageManager.Showing.Close();
                }
            });
        }

        public void RenderResult(RenderResultRequest request)
        {
            // Resolves result view state only for the active stage. First throws when the group or
            // set title is not found, before any UI work.
            var group = _serviceLocator.Resolve<RibbonTabResultStageViewState>(_projectManager.ActiveStage)   // only works on active stage
                        .ResultGroups.First(i => i.Title == request.GroupName);

            var resultSet = group.ResultSets.First(i => i.Title == request.SetName);
            // Uses Find instead of First, so a missing variable name is not rejected here;
            // whatever Find returns is assigned as the selection.
            var variable = resultSet.ResultItems.Find(i => i.Title == request.VariableName);

            UiRun(() =>
            {
                resultSet.SelectedItem = variable;
            });
        }

        public void Deformation(DeformationRequest request)
        {
            var view = _serviceLocator.Resolve<ResultViewController>(_projectManager.ActiveStage);

            this.UiRun(() =>
            {
                // A new DeformationParams replaces the previous one on each call.
                view.Deformation = new DeformationParams()
                {
                    IsStage = request.IsStage,
                    Percent = request.Percentage,
                    Scale = request.Scale
                };
            });
        }

        public void ClipResult(Axis plane)
        {
            UiRun(() =>
            {
                // Clip and slice differ only in Operation. Both add a plane whose origin comes
                // from Location and whose normal comes from Direction.
                this._resultSettingsDatacontext.AddPlaneOperation(new PlaneItem()
                {
                    Operation = PlaneOperation.Clip,
                    Origin = ToPoint(plane.Location),
                    Normal = ToPoint(plane.Direction),
                });
            });
        }

        public void SliceResult(Axis plane)
        {
            UiRun(() =>
            {
                this._resultSettingsDatacontext.AddPlaneOperation(new PlaneItem()
                {
                    Operation = PlaneOperation.Slice,
                    Origin = ToPoint(plane.Location),
                    Normal = ToPoint(plane.Direction),
                });
            });
        }

        private SolviVia.Common.Point3D ToPoint(XYZ p)
        {
            return new SolviVia.Common.Point3D(p.X, p.Y, p.Z);
        }

        /// <summary>
        /// Direction components are copied one to one into a Point3D, which serves as the plane
        /// normal.
        /// </summary>
        private SolviVia.Common.Point3D ToPoint(RemoteAPI.Contracts.Direction p)
        {
            return new SolviVia.Common.Point3D(p.Xv, p.Yv, p.Zv);
        }

        public void ClearClipSlice()
        {
            UiRun(() =>
            {
                _resultSettingsDatacontext.Clear();
            });
        }
        public void AddFeature(D3Feature feature)
        {
            // The command context is resolved off the UI thread for the stage active when the call
            // is made.
            var cmd = _serviceLocator.Resolve<CommandContext>(_projectManager.ActiveStage);

            UiRun(() =>
            {
                // The single feature is wrapped in a one-element array for AddFeatures, together
                // with the current selection controller.
                Drawing.Tools.AddFeatureTool.AddFeatures(new D3Feature[] { feature }, cmd, _selectionController);
            });
        }

        public void ZoomAll()
        {
            UiRun(() =>
            {
                zoomController.TryZoomAll();
            });
        }
    }
}
