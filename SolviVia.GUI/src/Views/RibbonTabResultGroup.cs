/*
 * Rebuilds the group each time its DataContext changes: old combo boxes are cleared, then each
 * result set gets one combo box listing its variables by title.
 */
using System.Windows.Controls;
using Fluent;
using SolviVia.GUI.ViewModels;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// One result group on the result tab: its sets, each a list of the set's variables.
    /// </summary>
    public class RibbonTabResultGroup : RibbonGroupBox
    {
        public RibbonTabResultGroup()
        {
            DataContextChanged += (s, a) =>
            {
                Items.Clear();
                // With any other DataContext, including null, the group stays empty and keeps its
                // old header.
                if (!(DataContext is ResultGroupViewModel group)) return;
                Header = group.Title;
                foreach (var set in group.ResultSets)
                {
                    var list = new ComboBox { ItemsSource = set.ResultItems, DisplayMemberPath = nameof(ResultVariableViewModel.Title), DataContext = set, ToolTip = set.Title };
                    // SelectedItem binds two-way by default, so picking a variable sets the set's
                    // SelectedItem, which displays it.
                    list.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedItemProperty, nameof(ResultSetViewModel.SelectedItem));
                    Items.Add(list);
                }
            };
        }
    }
}
