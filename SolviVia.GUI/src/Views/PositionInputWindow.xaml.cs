using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolviVia.Common.Extensions;
using SolviVia.GUI.Extensions;
using SolviVia.GUI.ViewModels;
using SolviVia.Model.Interfaces;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for PositionInputWindow.xaml
    /// </summary>
    public partial class PositionInputWindow : Window
    {
        private readonly CoordinateEntryViewModel _entry;

        public PositionInputWindow()
        {
            this.InitializeComponent();
            if (this.IsIndesign()) return;

            // The coordinate entry shows and hides this window; it is placed at the entry's
            // popup position, given in device pixels.
            DataContext = _entry = ((IG3App)Application.Current).Resolve<CoordinateEntryViewModel>();
            _entry.ShowRequest = (s, a) =>
            {
                var p = new Point(_entry.PopupPosition.X, _entry.PopupPosition.Y).FromDevicePoint();
                Left = p.X;
                Top = p.Y;
                if (!IsVisible) Show();
            };
            _entry.HideRequest = (s, a) =>
            {
                if (IsVisible) Hide();
            };
            // A new dimension or number is selected in its box, with the keyboard there, so typing
            // replaces it.
            _entry.RequestSelectAll = (s, a) =>
            {
                var box = DimensionBox.IsVisible ? DimensionBox : NumberBox;
                if (!box.IsVisible) return;
                Activate();
                box.Focus();
                box.SelectAll();
            };
        }

        /// <summary>
        /// Return submits the typed input to the active tool; Escape cancels the tool.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // The focused box's text is written to the view model before submitting.
                (Keyboard.FocusedElement as TextBox)?.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
                _entry.Submit();
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                _entry.Cancel();
                e.Handled = true;
            }
        }
    }
}
