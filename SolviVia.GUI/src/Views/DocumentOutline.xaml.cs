/*
 * Binds the outline view to DocumentOutlineViewModel, resolved from the application, unless
 * IsIndesign reports true, in which case no DataContext is set.
 */
using Synevan.GUI;
using SolviVia.Data;
using SolviVia.Drawing.Controllers;
using SolviVia.GUI.Extensions;
using SolviVia.GUI.ViewModels;
using SolviVia.Model.Interfaces;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for DocumentOutline.xaml
    /// </summary>
    public partial class DocumentOutline
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DocumentOutline()
        {
            this.InitializeComponent();
            if (this.IsIndesign()) return;
            var synevan = (System.Windows.Application.Current as IG3App);
            this.DataContext = synevan.Resolve<DocumentOutlineViewModel>();
        }
        
    }
}
