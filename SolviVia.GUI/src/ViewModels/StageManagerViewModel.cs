/*
 * Keeps an observable list of stage view models in the same order as the active project's stages,
 * and makes the selected entry the project's active stage. Project-manager events add a view model
 * for each new stage and clear the list when the project closes. The commands call into the
 * project manager and then resort or rebind the list. Each stage's FromStages offers the empty
 * entry plus the other stages whose analysis type is not InitialState, and adding, deleting or
 * retyping a stage updates those lists on the others. Analysis runs are started behind a progress
 * dialog that is reused while it stays open.
 */
using Synevan;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Shared;
using Synevan.Shared.Extensions;
using SolviVia.Analysis;
using SolviVia.Common.Interfaces;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Tools;
using SolviVia.GUI;
using SolviVia.Licensing;
using SolviVia.Model;
using SolviVia.Model.Interfaces;
using SolviVia.GUI.Common;
using SolviVia.GUI.Views;
using SolviVia.GUI.Controllers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace SolviVia.GUI.ViewModels {
    public class StageManagerViewModel : ViewModelBase
    {
        /// <summary>
        /// Order follows ActiveProject.Stages: new entries are inserted at the project's index, and
        /// every move is followed by ReorderStages.
        /// </summary>
        public ObservableCollectionEx<StageViewModel> Stages { get; } = new ObservableCollectionEx<StageViewModel>();
        private readonly IProjectManager _projectManager;
        private readonly IServiceLocator _locator;
        private readonly Cleaner _cleaner;
        private readonly IDialogSystem _dialogSystem;
        private readonly ITracer _tracer;
        /// <summary>
        /// Set while the progress dialog is open and reset by the dialog's Closed handler, so a run
        /// started in the meantime reuses it.
        /// </summary>
        private ProgressDialog _showing;
        private StageViewModel _selected;

        /// <summary>
        /// Invoked by a stage view model after its parameters are reloaded for a new analysis type.
        /// </summary>
        public Model.Common.EventHandler RequestRefreshProperties;

        public StageManagerViewModel(IServiceLocator locator) {
            _locator = locator;
            this._tracer = locator.Resolve<ITracer>();
            _projectManager = locator.Resolve<IProjectManager>();
            _dialogSystem = locator.Resolve<IDialogSystem>();
            locator.Resolve<SolviVia.Common.Interfaces.ISettingService>();
            _cleaner = locator.Resolve<Cleaner>();

            // The new stage is not yet in Stages, so its own FromStages lists only the eligible
            // existing stages and never itself.
            _projectManager.OnNewStage += new Model.Common.EventHandler<Stage>((s, a) => {
                var stageMdl = new StageViewModel(a, _locator) {
                    OnAnalysisTypeChanged = StageAnalysisChanged
                };

                stageMdl.FromStages.AddRange(this.Stages.FilterFromStages());

                // check if a stage has a from stage
                if (a.StartFrom != null) {
                    // The stage it starts from must already be an eligible entry in that list,
                    // otherwise First throws.
                    stageMdl.FromStage = stageMdl.FromStages.First(i => i.Stage == a.StartFrom);
                }

                if (stageMdl.CanBeFromStage()) {
                    foreach (var stgVm in this.Stages) {
                        stgVm.FromStages.Add(stageMdl);
                    }
                }

                // Inserting at the project's index keeps both lists aligned; selecting the new
                // entry also makes it the project's active stage through the Selected setter.
                var stageModelIndex = _projectManager.ActiveProject.Stages.IndexOf(a);
                this.Stages.Insert(stageModelIndex, stageMdl);
                this.Selected = stageMdl;
            });

            NewCommand = new RelayCommand(() => {
                _projectManager.NewStage();
            });

            CloneCommand = new RelayCommand(() => {
                // The source stage's view parameters are read before cloning; the clone then takes
                // their camera, through Camera.Clone, and their first-load flag.
                var viewParam = locator.Resolve<StageViewParameters>(_projectManager.ActiveStage);
                var clone = _projectManager.CloneStage();
                var nviewParam = locator.Resolve<StageViewParameters>(clone);
                nviewParam.Camera = viewParam.Camera.Clone();
                nviewParam.IsFirstLoad = viewParam.IsFirstLoad;
            });

            DeleteCommand = new RelayCommand(this.DeleteStage);

            SwitchStatusCommand = new RelayCommand<StageViewModel>((s) => {
                         _projectManager.IsDirty = true;

                // With passed results the flag cycles Run, Override, Skip, Run; otherwise Run and
                // Skip alternate and Override goes back to Run.
                if (s.Stage.Results != null && s.Stage.Results.Status == EAnalysisStatus.Passed) {
                    if (s.Stage.RunFlag == RunFlag.Run)
                        s.Stage.RunFlag = RunFlag.Override;
                    else
                        s.Stage.RunFlag = s.Stage.RunFlag == RunFlag.Override ? RunFlag.Skip : RunFlag.Run;
                } else {
                    if (s.Stage.RunFlag == RunFlag.Skip)
                        s.Stage.RunFlag = RunFlag.Run;
                    else
                        s.Stage.RunFlag = s.Stage.RunFlag == RunFlag.Run ? RunFlag.Skip : RunFlag.Run;
                }
            });

            this._projectManager.OnProjectClosed += new Model.Common.EventHandler<Project>((s, a) => {
                this.Selected = null;
                this.Stages.Clear();
            });

            this._runner = this._locator.Resolve<AnalysisProcessLauncher>();

            // NotRunning reads the launcher's state, so the start and the end of a run both raise
            // its change for bindings to read again.
            this._runner.OnComplete += (s) => {
                this.RaisePropertyChanged("NotRunning");
            };
            this._runner.OnStart += (s) => {
                this.RaisePropertyChanged("NotRunning");
            };

            this.RunAnalysis = new RelayCommand(() => {
                ExecuteAnalysis();
            });

            UpCommand = new RelayCommand(() => {
                _projectManager.MoveStageUp();
                ReorderStages();
            });

            DownCommand = new RelayCommand(() => {
                _projectManager.MoveStageDown();
                ReorderStages();
            });
        }

        private void CheckLicense() 
        {

        }

        private void DeleteStage() {
            // The last stage cannot be deleted; a warning is shown instead.
            if (_projectManager.ActiveProject.Stages.Count <= 1) {
                this._dialogSystem.ShowWarn(SolviVia.GUI.Common.TextResource.Prompt_Delete_Last_Stage);
                return;
            }

            // Captured before the project deletes the stage, because BindSelected then reads the
            // project's new active stage.
            var selectedStage = this._selected;
            _projectManager.DeleteStage();

            using (this.Stages.CreateSuppressNotification()) {
                this.Stages.Remove(selectedStage);
                this.BindSelected();
            }
            // Other stages that started from the deleted one fall back to the empty entry and lose
            // it as a choice.
            foreach (var item in this.Stages) {
                if (item.FromStage == selectedStage) {
                    item.FromStage = StageViewModel.NULL;
                }
                if (item.FromStages.Contains(selectedStage)) {
                    item.FromStages.Remove(selectedStage);
                }
            }
        }

        public void ExecuteAnalysis(Dictionary<string, object> args = null) {
            // The active tool is cancelled and the license checked first; without a valid license
            // a warning is shown and nothing runs.
            _cleaner.CancelActiveTool();
            CheckLicense();
            if (!_locator.Resolve<IMeshGemsLicense>().HasValidLicense()) {
                this._dialogSystem.ShowCustomWarn(SolviVia.GUI.Common.TextResource.Not_Have_G3Core_License, "Synevan");
                return;
            }

            _tracer.Trace("Analysis.Run");

            // A dialog that is still open is reused; on both paths the progress view model is
            // cleaned before the launcher starts.
            if (this._showing != null) {
                this.PrepareAnalysisRun();
                this._runner.Start(args);
                return;
            }

            // A new dialog is centred on the main window, clears _showing when it closes, and is
            // handed to the plot controller before the run starts.
            var prog = new ProgressDialog();
            prog.Owner = System.Windows.Application.Current.MainWindow;
            prog.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;

            prog.Closed += (s, a) => {
                this._showing = null;
            };
            prog.Show();
            this._showing = prog;
            _locator.Resolve<AnalysisPlotController>().ProgressDialog = _showing;
            this.PrepareAnalysisRun();
            _runner.Start(args);
        }

        private void PrepareAnalysisRun() {
            this._locator.Resolve<ProgressDialogViewModel>().Clean();
        }

        internal void Select(Stage stage) {
            // Throws when no view model wraps the given stage.
            this.Selected = Stages.First(st =>
                st.Stage == stage
            );
        }

        public void RenderProjectStages(Project project) {
            // Builds one view model per project stage, keyed by its stage so that StartFrom can be
            // turned into a view model.
            var stagesVm = project.Stages.Select(stage =>
                new StageViewModel(stage, _locator) {
                    OnAnalysisTypeChanged = StageAnalysisChanged
                }
            ).ToDictionary(k=>k.Stage, v=>v);

            foreach (var it in stagesVm.Values) {
                // Each stage lists every eligible stage except itself. The saved start stage is
                // restored with raiseChange false, so loading neither raises FromStage nor marks
                // the project dirty.
                it.FromStages.AddRange(stagesVm.Values.FilterFromStages().Where(i => i != it));
                if (it.Stage.StartFrom != null) {
                    it.SetFromStage(stagesVm[it.Stage.StartFrom], false);
                }
            }

            this.Stages.Clear();
            this.Stages.AddRange(stagesVm.Values);
            // Selecting the first entry makes it the active stage; a project with no stages makes
            // First throw.
            this.Selected = this.Stages.First();
        }

        private void StageAnalysisChanged(object sender, EAnalysisType e) {
            // A stage that can now be a source is added once to every other stage's list.
            // Otherwise it is removed from those lists, and any stage starting from it falls back
            // to the empty entry; for example, retyping a stage to InitialState drops it from all
            // the other lists.
            var stageVm = sender.As<StageViewModel>();
            if (stageVm.CanBeFromStage()) {
                foreach (var item in this.Stages) {
                    if (item == stageVm) continue;
                    if (!item.FromStages.Contains(stageVm)) {
                        item.FromStages.Add(stageVm);
                    }
                }
            } else {
                foreach (var item in this.Stages) {
                    if (item == stageVm) continue;
                    if (item.FromStage == stageVm) {
                        item.FromStage = StageViewModel.NULL;
                    }
                    if (item.FromStages.Contains(stageVm)) {
                        item.FromStages.Remove(stageVm);
                    }
                }
            }
        }

        private AnalysisProcessLauncher _runner;

        // attribute commands
        public ICommand NewCommand { get; private set; }
        public ICommand CloneCommand { get; private set; }
        public ICommand DeleteCommand { get; private set; }
        public ICommand UpCommand { get; private set; }
        public ICommand DownCommand { get; private set; }
        public ICommand SwitchStatusCommand { get; private set; }

        public ICommand RunAnalysis { get; private set; }

        private void BindSelected() {
            // With no active stage the current selection stays as it is; otherwise First throws
            // when no view model wraps the active stage.
            if(this._projectManager.ActiveStage == null) {
                return;
            }
            Selected = Stages.First(s => s.Stage == _projectManager.ActiveStage);
        }

        public bool NotRunning {
            get { return !this._runner.Running; }
        }

        public ProgressDialog Showing {
            get { return this._showing; }
        }

        private void ReorderStages() {
            using (this.Stages.CreateSuppressNotification()) {
                // Sorts by each stage's index in the project, then refills the list and rebinds
                // the selection inside one suppressed-notification scope.
                var ss = this.Stages.OrderBy(s => this._projectManager.ActiveProject.Stages.IndexOf(s.Stage)).ToArray();
                this.Stages.Clear();
                this.Stages.AddRange(ss);
                this.BindSelected();

            }
        }

        public StageViewModel Selected {
            get {
                return _selected;
            }
            set {
                // The equality check stops a repeated assignment from setting ActiveStage and
                // raising the change again; a null selection clears ActiveStage.
                if (_selected == value) return;
                _selected = value;
                this._projectManager.ActiveStage = _selected == null ? null : _selected.Stage;
                RaisePropertyChanged("Selected");
            }
        }
    }
    internal static class Extensions {
        /// <summary>
        /// Any stage that is not an InitialState stage may be chosen as another stage's start.
        /// </summary>
        public static bool CanBeFromStage(this StageViewModel item) {
            return item.Stage.AnalysisType != EAnalysisType.InitialState;
        }

        public static IEnumerable<StageViewModel> FilterFromStages(this IEnumerable<StageViewModel> items) {
            return items.Where(i => i.CanBeFromStage());
        }
    }
}
