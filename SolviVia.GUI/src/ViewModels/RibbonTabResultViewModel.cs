using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Synevan.Shared;
using SolviVia.Drawing.Results;
using SolviVia.GUI.Common;
using SolviVia.GUI.Controllers;
using SolviVia.Model.Enums;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Results;

namespace SolviVia.GUI.ViewModels
{
    /// <summary>
    /// The result ribbon tab: shows the result groups of the active stage.
    /// </summary>
    public class RibbonTabResultViewModel : ViewModelBase
    {
        private readonly IProjectManager _projectManager;
        private readonly IServiceLocator _locator;

        public RibbonTabResultViewModel(IProjectManager projectManager, IServiceLocator locator)
        {
            _projectManager = projectManager;
            _locator = locator;
        }

        public RibbonTabResultStageViewState CurrentStage { get; private set; }

        /// <summary>
        /// The deformation controls of the active stage, which the tab's deformation slider binds.
        /// </summary>
        public RibbonGroupDeformationViewModel Deformation { get; private set; }

        /// <summary>
        /// Set by the view: puts the current stage's result groups on the tab.
        /// </summary>
        public EventHandler RequestRenderStageResult { get; set; }

        public void BindActiveStage()
        {
            var stage = _projectManager.ActiveStage;
            CurrentStage = stage == null ? null : _locator.Resolve<RibbonTabResultStageViewState>(stage);
            Deformation = stage == null ? null : _locator.Resolve<RibbonGroupDeformationViewModel>(stage);
            RaisePropertyChanged(nameof(CurrentStage), nameof(Deformation));
            RequestRenderStageResult?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The results of a stage have changed: the tab shows the active stage's groups again.
        /// </summary>
        public void BindStageResult()
        {
            BindActiveStage();
        }
    }

    /// <summary>
    /// The result choice of one stage: its groups, sets and variables, and the variable shown.
    /// </summary>
    public class RibbonTabResultStageViewState : ViewModelBase
    {
        private readonly Stage _stage;
        private readonly ResultViewController _resultViewController;
        private readonly RibbonGroupDeformationViewModel _deformation;
        private ResultVariableViewModel _selected;

        public RibbonTabResultStageViewState(Stage stage, ResultViewController resultViewController, RibbonGroupDeformationViewModel deformation,
            IProjectManager projectManager, ViewHostViewModel viewHost, RibbonControlViewModel ribbonControl)
        {
            _stage = stage;
            _resultViewController = resultViewController;
            _deformation = deformation;
            // A stage opened with results shows them without a new run.
            SyncStageResult();
        }

        public ObservableCollection<ResultGroupViewModel> ResultGroups { get; } = new ObservableCollection<ResultGroupViewModel>();

        /// <summary>
        /// Builds the groups again from the stage's results; nothing is selected after.
        /// </summary>
        public void SyncStageResult()
        {
            _selected = null;
            ResultGroups.Clear();
            if (_stage.Results == null) return;
            foreach (var group in _stage.Results)
                ResultGroups.Add(new ResultGroupViewModel(this, group.Key, group.Value));
        }

        /// <summary>
        /// Shows the selected variable (the first one when none is selected) in the result view.
        /// The view host is switched by the ribbon (ShowResultTab), whose OnSwitchResult calls this.
        /// </summary>
        public void Display()
        {
            var item = _selected ?? ResultGroups.SelectMany(g => g.ResultSets).SelectMany(s => s.ResultItems).FirstOrDefault();
            if (item == null) return;
            _deformation.UpdateGroup(item.Set.Group.Target);
            _resultViewController.DisplayResult(item);
        }

        public void SetClipPlanes(Plane[] clipPlanes)
        {
            _resultViewController.SetClipPlanes(clipPlanes);
        }

        internal void Select(ResultVariableViewModel item)
        {
            _selected = item;
            Display();
        }
    }

    public class ResultGroupViewModel : ViewModelBase
    {
        public ResultGroupViewModel(RibbonTabResultStageViewState owner, EG3ResultGroup kind, G3ResultGroup target)
        {
            Kind = kind;
            Target = target;
            Title = kind.ToString();
            ResultSets = target.ResultSets.Values.Select(s => new ResultSetViewModel(owner, this, s)).ToList();
        }

        public string Title { get; }
        public EG3ResultGroup Kind { get; }
        public G3ResultGroup Target { get; }
        public List<ResultSetViewModel> ResultSets { get; }
    }

    public class ResultSetViewModel : ViewModelBase
    {
        private readonly RibbonTabResultStageViewState _owner;
        private ResultVariableViewModel _selectedItem;

        public ResultSetViewModel(RibbonTabResultStageViewState owner, ResultGroupViewModel group, G3ResultSet target)
        {
            _owner = owner;
            Group = group;
            Target = target;
            Title = target.Name;
            ResultItems = target.Variables.Values.Select(v => new ResultVariableViewModel(this, v)).ToList();
        }

        public string Title { get; }
        public ResultGroupViewModel Group { get; }
        public G3ResultSet Target { get; }
        public List<ResultVariableViewModel> ResultItems { get; }

        /// <summary>
        /// Choosing a variable shows it.
        /// </summary>
        public ResultVariableViewModel SelectedItem
        {
            get => _selectedItem;
            set
            {
                _selectedItem = value;
                RaisePropertyChanged();
                if (value != null) _owner.Select(value);
            }
        }
    }

    public class ResultVariableViewModel : ViewModelBase
    {
        public ResultVariableViewModel(ResultSetViewModel set, G3ResultVariable target)
        {
            Set = set;
            Target = target;
            Title = target.Name;
        }

        public string Title { get; }
        public ResultSetViewModel Set { get; }
        public G3ResultVariable Target { get; }
        public ResultRange ResultRange => Target.Range;
    }
}
