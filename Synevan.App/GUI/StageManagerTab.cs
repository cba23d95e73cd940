using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Synevan.App;
using Synevan.Data;

namespace Synevan.GUI
{
    /// <summary>
    /// The tool tab listing the project's stages: picking one shows its canvas and asks for the
    /// analysis of the stages waiting to run (NotifyStageChanged); a change of a stage's model
    /// reschedules it and the stages after it, which build on it.
    /// </summary>
    public class StageManagerTab : UserControl
    {
        private readonly Dictionary<Stage, SynevanRibbonTab> resultTabs = new Dictionary<Stage, SynevanRibbonTab>();

        /// <summary>Set while the list's selection is changed from code</summary>
        private bool selecting;

        public StageManagerTab()
        {
            StageMgrButtons = new ToolBar { IsEnabled = false };
            var newStage = new Button { Content = Shared.Localizer.Tr("New stage") };
            newStage.Click += (s, e) => CreateNewStage();
            StageMgrButtons.Items.Add(newStage);

            var view = new GridView();
            view.Columns.Add(new GridViewColumn { Header = Shared.Localizer.Tr("Name"), DisplayMemberBinding = new Binding(nameof(Stage.Name)) });
            view.Columns.Add(new GridViewColumn { Header = Shared.Localizer.Tr("Analysis"), DisplayMemberBinding = new Binding(nameof(Stage.AnalysisType)) });
            view.Columns.Add(new GridViewColumn { Header = Shared.Localizer.Tr("Run"), DisplayMemberBinding = new Binding(nameof(Stage.RunFlag)) });
            ListViewStages = new ListView { View = view, SelectionMode = SelectionMode.Single };
            ListViewStages.SelectionChanged += ListViewStages_SelectionChanged;
            // a click on the stage already picked picks it again (its pending analysis starts), which
            // SelectionChanged does not tell
            object pickedAtPress = null;
            ListViewStages.PreviewMouseLeftButtonDown += (s, e) => pickedAtPress = ListViewStages.SelectedItem;
            ListViewStages.PreviewMouseLeftButtonUp += (s, e) =>
            {
                var item = ItemsControl.ContainerFromElement(ListViewStages, (DependencyObject)e.OriginalSource) as ListViewItem;
                if (item != null && pickedAtPress != null && item.Content == pickedAtPress && ListViewStages.SelectedItem == pickedAtPress)
                    ListViewStages_SelectionChanged(s, null);
            };

            var panel = new DockPanel();
            DockPanel.SetDock(StageMgrButtons, Dock.Top);
            panel.Children.Add(StageMgrButtons);
            panel.Children.Add(ListViewStages);
            Content = panel;
        }

        /// <summary>Raised when a stage is picked, inserted (the first) or copied (from the last), rescheduled (SettingsChange) or shown</summary>
        public event EventHandler<NotifyStageChangedArgs> NotifyStageChanged;

        /// <summary>The stage manager's buttons</summary>
        public ToolBar StageMgrButtons { get; }

        /// <summary>The list of the project's stages</summary>
        public ListView ListViewStages { get; }

        /// <summary>While set, picking a stage raises no NotifyStageChanged (e.g. during an analysis)</summary>
        public bool InhibitStageChangeNotification { get; set; }

        /// <summary>
        /// Adds a stage after the last one, taking over its model and analysis type (the first
        /// stage starts empty), flags it to run and opens its canvas
        /// </summary>
        public Stage CreateNewStage()
        {
            var project = SynevanProject.Current;
            if (project == null)
                return null;
            var last = project.Stages.LastOrDefault();
            var stage = new Stage
            {
                Name = "Stage " + (project.Stages.Count + 1),
                RunFlag = ERunFlag.Run
            };
            if (last != null)
            {
                stage.AnalysisType = last.AnalysisType;
                stage.Dimensionality = last.Dimensionality;
                stage.CopyModel(last);
            }
            project.Stages.Add(stage);
            project.IsModified = true;
            ListViewStages.Items.Refresh();
            SynevanAppContext.Current.InitializeStageUI(stage);
            Notify(last == null ? EStageChangedEvent.Insert : EStageChangedEvent.Copy, stage, last);
            return stage;
        }

        /// <summary>
        /// Makes the stage the one picked in the list (without notifying) and shows its critical results
        /// </summary>
        public void SwitchStage(Stage stage)
        {
            if (stage == null || ListViewStages.SelectedItem == stage)
                return;
            selecting = true;
            try
            {
                ListViewStages.SelectedItem = stage;
            }
            finally
            {
                selecting = false;
            }
            UpdatePresentationState(stage);
            SynevanAppContext.Current.UpdateCriticalResults(stage);
        }

        /// <summary>Picks the stage first shown for a project, with the tool engaged</summary>
        public void SelectInitialStage(Stage stage, Enum tool)
        {
            SwitchStage(stage);
            SynevanAppContext.Current.CurrentTool = tool;
        }

        /// <summary>Keeps the results tab of the stage</summary>
        public void AddResultRibbonTab(Stage stage, SynevanRibbonTab tab)
        {
            resultTabs[stage] = tab;
        }

        /// <summary>
        /// Shows the stages' state: the list anew, and of the results tabs only the one of the
        /// stage picked in the list (of the stage given while none is picked)
        /// </summary>
        public void UpdatePresentationState(Stage stage)
        {
            var shown = ListViewStages.SelectedItem as Stage ?? stage;
            foreach (var pair in resultTabs)
                pair.Value.Visibility = pair.Key == shown ? Visibility.Visible : Visibility.Collapsed;
            ListViewStages.Items.Refresh();
        }

        /// <summary>Shows the change of a stage's name or run flag in the list</summary>
        public void StageOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdatePresentationState(sender as Stage);
        }

        /// <summary>
        /// The model of the stage changed: it and the stages after it (which start from it) are
        /// flagged to run again and lose their results
        /// </summary>
        public void RescheduleStages(Stage stage)
        {
            var stages = SynevanProject.Current?.Stages;
            if (stages == null || stage == null)
                return;
            var index = stages.IndexOf(stage);
            RescheduleStages(index < 0 ? new[] { stage } : stages.Skip(index));
        }

        public void RescheduleStages(IEnumerable<Stage> stages)
        {
            foreach (var stage in stages.ToList())
            {
                stage.RunFlag = ERunFlag.Run;
                stage.IsLoaded = false;
                stage.Result.Clear();
                UpdatePresentationState(stage);
                SynevanAppContext.Current.GetCanvas(stage)?.Refresh(false, true);
                Notify(EStageChangedEvent.SettingsChange, stage, null);
            }
        }

        /// <summary>
        /// A material changed: the stages using it run again (the first of them and those after)
        /// </summary>
        public void ProcessMaterialChange(Material material)
        {
            var project = SynevanProject.Current;
            if (project == null || material == null)
                return;
            var first = project.SearchMaterialReferences(material).FirstOrDefault();
            if (first != null)
                RescheduleStages(first);
            SynevanAppContext.Current.UpdateAllMaterialBrushes();
        }

        /// <summary>
        /// Shows the results the analysis read back into the stages that ran (see
        /// ProcessAnalysisRunner.PostRunAnalysis): each is redrawn, and the last stage the
        /// analysis reached is shown
        /// </summary>
        public void UpdateResults(IEnumerable<Stage> stages, string lastStageName)
        {
            var project = SynevanProject.Current;
            if (project == null || stages == null)
                return;
            foreach (var stage in stages)
            {
                stage.IsLoaded = stage.Result.Count > 0;
                UpdatePresentationState(stage);
                SynevanAppContext.Current.UpdateCriticalResults(stage);
                // the result view as a stage's canvas starts with (InitializeStageUI)
                var canvas = SynevanAppContext.Current.GetCanvas(stage);
                if (canvas != null)
                    canvas.ResultView = stage.Result.Count > 0 ? SynevanCanvasBase.EResultView.Deformed : SynevanCanvasBase.EResultView.Undeformed;
                canvas?.Refresh(false, true);
            }
            var last = project.Stages.FirstOrDefault(s => s.Name == lastStageName);
            if (last != null)
            {
                SwitchStage(last);
                SynevanAppContext.Current.ActivateStageCanvas(last);
            }
        }

        private void ListViewStages_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var stage = ListViewStages.SelectedItem as Stage;
            if (selecting || stage == null)
                return;
            UpdatePresentationState(stage);
            SynevanAppContext.Current.UpdateCriticalResults(stage);
            Notify(EStageChangedEvent.SelectionChange, stage, null);
            Notify(EStageChangedEvent.Shown, stage, null);
        }

        private void Notify(EStageChangedEvent type, Stage stage, Stage oldStage)
        {
            if (!InhibitStageChangeNotification)
                NotifyStageChanged?.Invoke(this, new NotifyStageChangedArgs { EventType = type, Stage = stage, OldStage = oldStage });
        }
    }
}
