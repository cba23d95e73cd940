/*
 * Wraps one material category value for display in lists. The category is fixed at construction,
 * and its enum name is translated through Localizer on each read of Name. ToString returns that
 * name, so controls without a template show the translated text.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using SolviVia.GUI;
using SolviVia.GUI.Common;
using SolviVia.Model.Interfaces;
using Synevan.Shared;

namespace SolviVia.GUI.ViewModels
{
    public class MaterialCategory : ViewModelBase
    {
        public MaterialCategory(Synevan.Data.EMaterialCategory category)
        {
            this.Category = category;
        }

        /// <summary>
        /// Items and the command are not filled in here and must be set by whoever creates the
        /// category.
        /// </summary>
        public ObservableCollection<MaterialViewModel> Items { get; set; }

        public Synevan.Data.EMaterialCategory Category { get; private set; }

        public string Name
        {
            get { return Localizer.Tr(Category.ToString()); }
        }

        public override string ToString()
        {
            return Name;
        }

        public ICommand NewMaterialCommad { get; set; }
    }
}
