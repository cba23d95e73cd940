/*
 * Hosts a property grid whose view model is resolved from the application, and installs a
 * formatter that decides which grid categories appear and which start expanded. The grid reloads
 * its items whenever the view model raises RefreshRequest, and component edits made in the grid
 * are passed back to the view model. The formatter drops categories marked hidden and lets unknown
 * categories and uncategorized items through unchanged. For FASD materials it also appends a
 * computed, read-only entry to the Strength category. GetCategoryState builds the name-to-expanded
 * map once and then returns that same cached instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ComponentModel.Design;
using Synevan.GUI.PropertyGrid;
using SolviVia.Common;
using SolviVia.Data;
using SolviVia.GUI.Descriptors;
using SolviVia.GUI.Extensions;
using SolviVia.GUI.ViewModels;
using SolviVia.Model.Interfaces;
using Synevan.Data;
using Synevan.Shared.Extensions;
using Synevan.GUI;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for PropertyManager.xaml
    /// </summary>
    public partial class PropertyManager : UserControl
    {
        private readonly PropertyManagerViewModel _dataContext;
        public PropertyManager()
        {
            InitializeComponent();
            // In the designer the constructor stops here, so no view model is resolved,
            // _dataContext stays null and no formatter or refresh handler is attached.
            if (this.IsIndesign()) return;
            DataContext = _dataContext = ((IG3App)Application.Current).Resolve<PropertyManagerViewModel>();
            // Categories missing from this list are still shown by Filter; the last three listed
            // start collapsed but visible.
            Pg.PropertyFormatter = new PropertyGridFormatter(new[]
            {
                new CategoryState("General"),
                new CategoryState("Material"),
                new CategoryState("Unit weights"),
                new CategoryState("Strength"),
                new CategoryState("Tension Cut-Off", expanded: false, hidden: false),
                new CategoryState("Stiffness", expanded: false, hidden: false),
                new CategoryState("Initial Conditions", expanded: false, hidden: false),
            });
            // Each refresh request from the view model rebuilds the grid's item list.
            _dataContext.RefreshRequest += (s, a) =>
            {
                Pg.ReloadItems();
            };
        }

        /// <summary>
        /// Grid edits are not handled here; each change event goes straight to the view model.
        /// </summary>
        private void pg_OnComponentChanged(object sender, ComponentChangedEventArgs e)
        {
            _dataContext.ComponentChanged(sender, e);
        }
    }

    /// <summary>
    /// Display settings for one grid category, looked up by name; by default it is expanded and
    /// visible.
    /// </summary>
    public class CategoryState
    {
        public CategoryState(string name, bool expanded = true, bool hidden = false)
        {
            this.Name = name;
            this.Expanded = expanded;
            this.Hidden = hidden;
        }

        public string Name { get; set; }
        public bool Expanded { get; set; }
        public bool Hidden { get; set; }
    }

    public class PropertyGridFormatter : IPropertyGridFormatter
    {
        private CategoryStates _stages;
        private Dictionary<string, CategoryState> _stateConfig = new Dictionary<string, CategoryState>();

        /// <summary>
        /// ToDictionary throws if two states share a name; with null input the map stays empty, so
        /// every category passes Filter and GetCategoryState returns an empty map.
        /// </summary>
        public PropertyGridFormatter(CategoryState[] stages)
        {
            if (stages != null)
                _stateConfig = stages.ToDictionary(i => i.Name, j => j);
        }

        public IEnumerable<PropertyGridItem> Filter(IEnumerable<PropertyGridItem> input)
        {
            var ret = new List<PropertyGridItem>();
            foreach (var item in input)
            {
                if (item is CategorizedCollection gp)
                {
                    // Names are trimmed before lookup, so a category " Strength " still matches
                    // the "Strength" entry.
                    var name = gp.Category.Trimmed();
                    if (!_stateConfig.ContainsKey(name))
                    {
                        ret.Add(item);
                        continue;
                    }

                    // Only an explicit Hidden flag removes a configured category; Expanded has no
                    // effect on filtering.
                    if (_stateConfig[name].Hidden == false)
                        ret.Add(item);
                }
                else
                    ret.Add(item);
            }

            // Runs on the already filtered list, so a hidden Strength category never receives the
            // extra row.
            FilterFasdSandProperties(ret);

            return ret;
        }

        /// <summary>
        /// Special property for FasdSand
        /// </summary>
        /// <param name="ret"></param>
        private void FilterFasdSandProperties(List<PropertyGridItem> ret)
        {
            foreach (var item in ret)
            {
                if (item is CategorizedCollection gp)
                {
                    if (gp.Items.Count == 0) continue;
                    // The material is taken from the first item's component, and the extra row is
                    // added only when that material's type is FASD and the category is Strength.
                    if ((gp.Items.First() as SimpleProperty).Component is Material m && m.MaterialTypeName.Name == Materials.FASD.TypeName && gp.Category.Trimmed()=="Strength")
                    {
                        var c = (gp.Items.First() as SimpleProperty).Component as Material;
                        // The value is computed from the material each time the row is read:
                        // Phi_tc times Phi_ps_tc, with at most two decimals, e.g. 31.5 × 0.85 =
                        // 26.775 shows "26.78" and 30 × 0.9 shows "27".
                        var property = new ReadOnlyFuncProperty<Material, string>("3~ϕ[ps] (º)", x =>
                        {                     
                            var phi = x.Parameters.GetValue<double>("Phi_tc"); ;
                            var phi_ps = x.Parameters.GetValue<double>("Phi_ps_tc");
                            var result = phi * phi_ps;                         
                            return $"{result:0.##}";
                        }, gp.Category);
                        gp.Items.Add(new SimpleProperty(c, property));
                    }
                }
            }
        }


        /// <summary>
        /// The map is built on the first call and the same instance is returned afterwards.
        /// </summary>
        public CategoryStates GetCategoryState()
        {
            if (_stages != null)
                return _stages;

            _stages = new CategoryStates();
            foreach (var item in _stateConfig)
                _stages[item.Key] = item.Value.Expanded;
            return _stages;
        }
    }
}
