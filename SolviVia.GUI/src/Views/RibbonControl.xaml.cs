/*
 * Gives the ribbon and its material, feature and stage tabs view models resolved from the running
 * IG3App, and hides the interactive controller whenever the mouse moves over the ribbon; in the
 * designer it stops right after InitializeComponent, so none of this is set.
 */
using System.Windows;
using Synevan.Common.Extensions;
using SolviVia.GUI.Extensions;
using SolviVia.GUI.ViewModels;
using SolviVia.Drawing.Controllers;
using SolviVia.Model.Interfaces;

namespace SolviVia.GUI.Views
{
    public partial class RibbonControl
    {
        /// <inheritdoc />
        public RibbonControl()
        {
            InitializeComponent();
            if (this.IsIndesign()) return; // InDesign safe return
            DataContext = Application.Current.As<IG3App>(true).Resolve<RibbonControlViewModel>();
            // The tabs whose view models the ribbon's own view model does not hold.
            MaterialTab.DataContext = Application.Current.As<IG3App>(true).Resolve<RibbonTabMaterialViewModel>();
            FeatureTab.DataContext = Application.Current.As<IG3App>(true).Resolve<RibbonTabFeatureViewModel>();
            StageTab.DataContext = Application.Current.As<IG3App>(true).Resolve<StageManagerViewModel>();

            // The controller is resolved once here and captured by the handler, so every move
            // reuses that instance.
            var interactive = Application.Current.As<IG3App>(true).Resolve<IInteractiveController>();
            MouseMove += (s, a) => interactive.Hide();
        }
    }
}
