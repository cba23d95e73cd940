/*
 * Binds the ResultClipControlViewModel resolved from the application and renders it each time the
 * value input submits; in the designer nothing is resolved.
 */
using System.Windows;
using System.Windows.Controls;
using SolviVia.GUI.ViewModels;
using SolviVia.GUI.Extensions;
using SolviVia.Model.Interfaces;
using SolviVia.GUI.Controls;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for ResultClipControl.xaml
    /// </summary>
    public partial class ResultClipControl : UserControl
    {
        private ResultClipControlViewModel _dataContext;

        public ResultClipControl()
        {
            this.InitializeComponent();

            if (this.IsIndesign()) return;

            _dataContext = ((IG3App)Application.Current).Resolve<ResultClipControlViewModel>();
            this.DataContext = _dataContext;

            // Each submit of ValueInput calls Render.
            this.ValueInput.OnSubmit = (s, a) => { _dataContext.Render(); };
        }
    }
}
