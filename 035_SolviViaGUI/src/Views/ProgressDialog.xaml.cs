using System.Windows;
using System.Windows.Controls;
using SolviVia.GUI.ViewModels;
using SolviVia.Model;
using SolviVia.GUI.Extensions;
using SolviVia.Model.Interfaces;
using Synevan.Common.Extensions;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for ProgressDialog.xaml
    /// </summary>
    public partial class ProgressDialog : Window
    {
        private ProgressDialogViewModel _dataContext;
        public ProgressDialog() : this(false) { }
        /// <summary>
        /// View-only mode hides progress and allows closing. It skips Clean and auto-scroll, so
        /// existing log text is kept.
        /// </summary>
        public ProgressDialog(bool viewOnlyMode)
        {
            this.InitializeComponent();

            if (this.IsIndesign()) return;

            var app = Application.Current.As<IG3App>();
            _dataContext = app.Resolve<ProgressDialogViewModel>();
            
            this.DataContext = _dataContext;

            if (viewOnlyMode)
            {
                _dataContext.ProgressVisibility = Visibility.Hidden;
                _dataContext.CanClose = true;
                return;
            }

            _dataContext.ProgressVisibility = Visibility.Visible;
            
            // Clean runs only in normal mode, before the new run writes any log text.
            _dataContext.Clean();
            // Scrolls both boxes to the end on every change, so the latest line stays visible.
            TxtLog.TextChanged += (s,a) => { TxtLog.ScrollToEnd(); };
            TxtSolver.TextChanged += (s,a) => { TxtSolver.ScrollToEnd(); };
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            //  just close this window
            this.Close();
        }
    }
}
