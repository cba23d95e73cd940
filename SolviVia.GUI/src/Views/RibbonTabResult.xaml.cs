using System;
using System.Collections.Generic;
using System.Windows;
using Synevan.Common.Extensions;
using SolviVia.GUI.Extensions;
using SolviVia.GUI.ViewModels;
using SolviVia.Model.Interfaces;
using Fluent;

namespace SolviVia.GUI.Views
{
    public partial class RibbonTabResult : RibbonTabItem
    {
        private readonly RibbonTabResultViewModel _dataContext;
        /// <summary>
        /// Groups inserted for the current stage, so the next render removes exactly these and
        /// leaves the groups declared in XAML in place.
        /// </summary>
        private readonly List<RibbonTabResultGroup> _dynamicAdd = new List<RibbonTabResultGroup>();

        /// <inheritdoc />
        public RibbonTabResult()
        {
            InitializeComponent();
            if (this.IsIndesign()) return; // InDesign safe return
            _dataContext = Application.Current.As<IG3App>(true).Resolve<RibbonTabResultViewModel>();
            DataContext = _dataContext;
            // When request is send from the RibbonTabResultViewModel, do it.
            _dataContext.RequestRenderStageResult = (s, a) => RenderResultGroups(_dataContext.CurrentStage);
            // Handle DeformationSlider event.
            DeformationSlider.Deformation += DeformationSlider_Deformation;
            // The clip/slice pane is shown and hidden by the document control's view model.
            ResultCutToggle.DataContext = Application.Current.As<IG3App>(true).Resolve<DocumentControlViewModel>();
        }

        private void DeformationSlider_Deformation(object sender, RoutedEventArgs e)
        {
            // The slider's DataContext is bound to Deformation, and the slider itself is passed as
            // the command parameter.
            var vm = DeformationSlider.DataContext.As<RibbonGroupDeformationViewModel>(true);
            vm.DeformationCommand.Execute(sender);
        }

        /// <summary> Method of render result ribbon groups </summary>
        /// <param name="stage"> State of current stage </param>
        private void RenderResultGroups(RibbonTabResultStageViewState stage)
        {
            // Clear the previous stage's groups first so repeated renders never stack duplicates.
            // A null stage leaves only the static groups.
            foreach (var group in _dynamicAdd) Groups.Remove(group);
            _dynamicAdd.Clear();
            if (stage == null) return;
            // Result groups go right after MeshGroup, in ResultGroups order. With MeshGroup at 0
            // and three results, they land at 1, 2 and 3.
            var start = Groups.IndexOf(MeshGroup) + 1;
            foreach (var item in stage.ResultGroups)
            {
                var group = new RibbonTabResultGroup { DataContext = item };
                Groups.Insert(start, group);
                _dynamicAdd.Add(group);
                start++;
            }
        }
    }
}
