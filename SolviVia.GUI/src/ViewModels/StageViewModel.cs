/*
 * Wraps one Stage for the stage list, exposing its name, analysis type and start stage and writing
 * each edit straight into the Stage. Every edit goes through ToggleDataChanged. It marks the
 * project dirty and updates the stage's result status, and can also reload stage parameters. When
 * this is the active stage and the result tab is shown, it also refreshes the result status text.
 * The NULL instance, with no stage and no locator, is the empty entry at the top of every
 * FromStages list and the default start stage.
 */
using Synevan.Data;
using Synevan.Shared;
using SolviVia.Data;
using SolviVia.GUI.Common;
using SolviVia.Model;
using SolviVia.Model.Interfaces;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace SolviVia.GUI.ViewModels {
    public class StageViewModel : ViewModelBase {
        /// <summary>
        /// Its Name reads the localized "(none)" and its Stage is null, so choosing it clears
        /// StartFrom.
        /// </summary>
        public static StageViewModel NULL = new StageViewModel(null, null);

        private readonly Stage _stage;
        private IProjectManager _projectManager;
        private StageManagerViewModel _stageManager;
        private IServiceLocator _locator;

        public EventHandler<EAnalysisType> OnAnalysisTypeChanged;
        public EventHandler<EAnalysisType> AnalysisTypeChanged;

        public StageViewModel(Stage stage, IServiceLocator locator) {
            this._locator = locator;
            this._projectManager = locator?.Resolve<IProjectManager>();
            this._stageManager = locator?.Resolve<StageManagerViewModel>();

            this._stage = stage;
            var hidden = HiddenAttribute.FilterEnum<EAnalysisType>("SolviVia");
            var avail = ApplicationAttribute.FilterEnum<EAnalysisType>("SolviVia").ToArray();
            // Keeps only the analysis types found in both filtered sets, in the order of the
            // hidden-attribute set.
            var visible = hidden.Join(avail, i => i, j => j, (i, j) => i);
            this.AnalysisItems = visible.ToArray();
        }

        public Stage Stage
        {
            get { return this._stage; }
        }

        public string Name {
            get {
                return _stage != null ? _stage.Name : Localizer.Tr("(none)");
            }
            set {
                // A wrapper without a stage, or an unchanged name, is ignored.
                if (_stage == null || _stage.Name == value)
                    return;

                this._stage.Name = value;
                RaisePropertyChanged("Name");
                ToggleDataChanged();
            }
        }

        private StageViewModel _fromStage = NULL;
        public StageViewModel FromStage {
            get {
                return this._fromStage;
            }
            set {
                this.SetFromStage(value);
            }
        }

        public void SetFromStage(StageViewModel stage, bool raiseChange = true) {
            // Compares the wrapped stages, so choosing an entry for the stage already set does
            // nothing; raiseChange false writes StartFrom without notifying, as when a project is
            // loaded.
            if (this._fromStage.Stage == stage.Stage) {
                return;
            }
            this._fromStage = stage;
            this._stage.StartFrom = stage.Stage;

            if (!raiseChange)
                return;

            RaisePropertyChanged("FromStage");
            this.ToggleDataChanged();
        }

        private ObservableCollection<StageViewModel> _fromStages = new ObservableCollection<StageViewModel>() { NULL };
        public ObservableCollection<StageViewModel> FromStages
        {
            get { return this._fromStages; }
        }

        public EAnalysisType[] AnalysisItems { get; set; }

        public EAnalysisType Analysis {
            get {
                return _stage.AnalysisType;
            }
            set {
                if (_stage.AnalysisType == value)
                    return;
                this._stage.AnalysisType = value;
                // The manager is told first so that the other stages' FromStages lists follow the
                // new type; the parameters are then reloaded through ToggleDataChanged(true).
                OnAnalysisTypeChanged?.Invoke(this, value);
                RaisePropertyChanged("Analysis");
                ToggleDataChanged(true);
            }
        }

        public void ToggleDataChanged(bool reloadParams = false) {
            
            _projectManager.IsDirty = true;
            this.Stage.UpdateChangeResultStatus();
            
            if (reloadParams) {
                _projectManager.ReloadStageParameters(this._stage);
                this._stageManager.RequestRefreshProperties?.Invoke(this);
            }

            if (this._stage == _projectManager.ActiveStage && _locator.Resolve<RibbonControlViewModel>().ShowResultTab) {
                _locator.Resolve<VtkResultViewer>().UpdateResultStatusText(false);
            }
        }

        public void RaiseEvents(params string[] properties) {
            this.RaisePropertyChanged(properties);
        }
    }

}
