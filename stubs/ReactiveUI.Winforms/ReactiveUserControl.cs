// Stand-in for ReactiveUI.WinForms (not served here): the UserControl base that carries a view model.
using System.Windows.Forms;
using ReactiveUI;

namespace ReactiveUI.Winforms
{
    public class ReactiveUserControl<TViewModel> : UserControl, IViewFor<TViewModel>
        where TViewModel : class
    {
        public TViewModel ViewModel { get; set; }

        object IViewFor.ViewModel
        {
            get => ViewModel;
            set => ViewModel = (TViewModel)value;
        }
    }
}
