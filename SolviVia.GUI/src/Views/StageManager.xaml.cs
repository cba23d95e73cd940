/*
 * Binds the stage manager to its view model and property grid, and gives each stage's name text
 * box a select-then-edit behaviour. A double-click records the box in _textBox, focuses it,
 * selects its text and makes its stage the selected one. A box gaining focus without that record
 * has focus pushed to the left, away from it. Return pushes focus to the right. A single click on
 * the already selected stage's unfocused box is marked handled; other single clicks pass on.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Synevan.Common.Extensions;
using SolviVia.Common.Interfaces;
using SolviVia.GUI.ViewModels;
using SolviVia.GUI.Extensions;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Common;

namespace SolviVia.GUI.Views
{
    public partial class StageManager
    {
        /// <summary>
        /// The box entered by double-click, the only one the focus handler leaves focused; cleared
        /// once any other box gains focus.
        /// </summary>
        private TextBox _textBox;
        private StageManagerViewModel _dataContext;

        /// <inheritdoc />
        public StageManager()
        {
            InitializeComponent();
            if (this.IsIndesign()) return; // InDesign safe return
            _dataContext = Application.Current.As<IG3App>(true).Resolve<StageManagerViewModel>();
            var settings = Application.Current.As<IG3App>(true).Resolve<ISettingService>();
            DataContext = _dataContext;
            // The view model calls this delegate to have the property grid reload its items.
            _dataContext.RequestRefreshProperties = s => StageProperties.ReloadItems();
            StageProperties.ComponentChanged += StageProperties_ComponentChanged;
            StageProperties.PropertyFormatter = new PropertyGridFormatter(new[]
            {
                new CategoryState("Temp", true, !settings.Get<bool>("show_stage_temp_category"))
            });
        }

        private void StageProperties_ComponentChanged(object sender, System.ComponentModel.Design.ComponentChangedEventArgs e)
        {
            _dataContext.Selected.ToggleDataChanged(false);
        }

        private void UIElement_OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var tb = (TextBox) sender;
            var cp = (ContentPresenter) tb.TemplatedParent;
            var vm = cp.Content.As<StageViewModel>(true);
            var dc = DataContext.As<StageManagerViewModel>(true);
            // Handle double-click
            if (e.ClickCount >= 2)
            {
                this._textBox = tb;
                tb.Focus();
                tb.SelectAll();
                // Assigns only when the stage differs, so an already selected stage is not set
                // again.
                if (vm != dc.Selected) dc.Selected = vm;
                e.Handled = true;
                return;
            }
            // Handle the Cell being clicked
            e.Handled = vm == dc.Selected && !tb.IsFocused;
        }

        private void UIElement_OnGotFocus(object sender, RoutedEventArgs e)
        {
            var tb = (TextBox) sender;
            // A box not recorded by a double-click clears the record and moves focus to its left.
            if (this._textBox == tb) return;
            _textBox = null;
            var direction = FocusNavigationDirection.Left;
            var request = new TraversalRequest(direction);
            tb.MoveFocus(request);
        }

        private void UIElement_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return) return;
            var tb = sender.As<TextBox>(true);
            var direction = FocusNavigationDirection.Right;
            var request = new TraversalRequest(direction);
            tb.MoveFocus(request);
            e.Handled = true;
        }
    }
}
