/*
 * Keeps a local list of stages in step with the project manager and turns its events into requests
 * the view handles as tabs. New stages are inserted at the index passed as the event sender, and
 * deleted stages are removed. A reorder re-sorts the list by the active project's stage order, and
 * closing the project clears it. ActiveStageTab reads and writes the project manager's active
 * stage directly. The request events are invoked without null checks, so the view must subscribe
 * before the project manager raises anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Common.Extensions;
using SolviVia.Drawing.Controllers;
using SolviVia.GUI.Common;
using SolviVia.Model;
using SolviVia.Model.Interfaces;

namespace SolviVia.GUI.ViewModels
{
    public class DocumentControlViewModel : ViewModelBase
    {
        private readonly IProjectManager _projectManager;

        public DocumentControlViewModel(Synevan.Shared.IServiceLocator locator)
        {
            // In the designer no services are resolved and Stages stays null.
            if (IsInDesign) return;
            _projectManager = locator.Resolve<IProjectManager>();
            var presenter = locator.Resolve<StageModelRender>();
            Ribbon = locator.Resolve<RibbonControlViewModel>();
            Stages = new List<Stage>();
            // Project manager events
            _projectManager.OnNewStage += (s, a) =>
                                          {
                                              // The sender carries the insertion index, read with
                                              // As<int>. The stage is inserted there so tab order
                                              // matches project order, and the index is also
                                              // passed on as the CreateTabRequest sender.
                                              Stages.Insert(s.As<int>(true), a);
                                              CreateTabRequest(s, a);
                                          };
            _projectManager.OnDeleteStage += (s, a) =>
                                             {
                                                 // First throws if the deleted stage is not in the
                                                 // local list, so the list must already hold every
                                                 // stage the project manager can delete.
                                                 var del = Stages.First(it => it == a);
                                                 Stages.Remove(del);
                                                 DeleteTabRequest(this, del);
                                             };
            _projectManager.OnProjectClosed += (s, a) =>
                                               {
                                                   Close();
                                               };
            _projectManager.OnStageOrderChanged += s =>
                                                   {
                                                       // ToArray takes a snapshot of the sorted order
                                                       // before Clear. OrderBy is lazy, so clearing first
                                                       // would leave nothing to re-add.
                                                       var stages = Stages.OrderBy(i => _projectManager.ActiveProject.Stages.IndexOf(i)).ToArray();
                                                       Stages.Clear();
                                                       Stages.AddRange(stages);
                                                       ReorderTabRequest(this, null);
                                                   };
        }


        #region Properties

        public RibbonControlViewModel Ribbon { get; private set; }
        /// <summary>
        /// A null stage is ignored and raises no request.
        /// </summary>
        public void ActivateStage(Stage stage)
        {
            if (stage == null) return;
            ActiveStageRequest(this, stage);
        }
        public EventHandler<Stage> CreateTabRequest;
        public EventHandler<Stage> DeleteTabRequest;
        public EventHandler<Stage> ActiveStageRequest;
        public EventHandler FocusProjectRequest;

        #endregion

        #region Methods
        /// <summary>
        /// Appends each stage in project order and requests a tab for it. Existing entries are not
        /// cleared first, so loading into a non-empty list adds duplicates.
        /// </summary>
        public void LoadProject(Project p)
        {
            foreach (var stage in p.Stages)
            {
                Stages.Add(stage);
                CreateTabRequest(this, stage);
            }
        }

        #endregion

        /// <summary>
        /// The equality check keeps the project manager from being told to switch to the stage that
        /// is already active.
        /// </summary>
        public Stage ActiveStageTab
        {
            get { return _projectManager.ActiveStage; }
            set
            {
                if (_projectManager.ActiveStage == value) return;
                _projectManager.ActiveStage = value;
            }
        }

        #region Properties

        public List<Stage> Stages { get; }

        #endregion

        private bool _showResultCut;
        /// <summary>
        /// The event fires only on a real change, and no PropertyChanged is raised for this
        /// property.
        /// </summary>
        public bool ShowResultCut
        {
            get { return _showResultCut; }
            set
            {
                if (_showResultCut == value) return;
                _showResultCut = value;
                OnShowResultCutChanged?.Invoke(this, null);
            }
        }

        public EventHandler OnShowResultCutChanged;
        public EventHandler ReorderTabRequest;
        public EventHandler OnClose;
        /// <summary>
        /// Clears the stage list before notifying, so OnClose handlers already see an empty Stages.
        /// </summary>
        private void Close()
        {
            Stages.Clear();
            OnClose?.Invoke(this, null);
        }
        public EventHandler RefreshProjectPropertyRequest;
    }
}
