using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Synevan.GUI.PropertyGrid;

namespace Synevan.GUI
{
    public partial class SynevanPropertyGrid
    {
        private IPropertyGridFilter filter;

        /// <summary>
        /// Reshapes the categories the grid shows (hides, moves, sorts them) each time it loads
        /// its items; it works through PropertyFormatter
        /// </summary>
        public IPropertyGridFilter Filter
        {
            get { return filter; }
            set
            {
                filter = value;
                PropertyFormatter = value == null ? null : new FilterFormatter(value, this);
            }
        }

        /// <summary>
        /// Moves the keyboard focus to the editor of the property (by category and name) of the
        /// selected object; with expand its category is expanded first. False when the grid shows
        /// no such property.
        /// </summary>
        public bool FocusSimpleProperty(string category, string name, bool expand)
        {
            foreach (var expander in _items.Items.OfType<System.Windows.Controls.Expander>().Where(x => Equals(x.Header, category)))
            {
                var row = ((System.Windows.Controls.Panel)expander.Content).Children.OfType<FrameworkElement>()
                    .FirstOrDefault(r => (r.DataContext as SimpleProperty)?.Name == name);
                if (row == null)
                    continue;
                if (expand)
                    expander.IsExpanded = true;
                UpdateLayout();
                var editor = Find(row, row.DataContext);
                return editor != null && editor.Focus();
            }
            return false;
        }

        private static UIElement Find(DependencyObject parent, object dataContext)
        {
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is FrameworkElement element && element.DataContext == dataContext && element.Focusable)
                    return element;
                var found = Find(child, dataContext);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Runs a filter over the categories of the items a grid loads</summary>
        private class FilterFormatter : IPropertyGridFormatter
        {
            private readonly IPropertyGridFilter filter;
            private readonly SynevanPropertyGrid grid;

            public FilterFormatter(IPropertyGridFilter filter, SynevanPropertyGrid grid)
            {
                this.filter = filter;
                this.grid = grid;
            }

            public IEnumerable<PropertyGridItem> Filter(IEnumerable<PropertyGridItem> input) =>
                filter.Format(input.OfType<CategorizedCollection>()).Cast<PropertyGridItem>();

            public CategoryStates GetCategoryState() => grid.CategoryState;
        }
    }
}

namespace Synevan.GUI.PropertyGrid
{
    /// <summary>Reshapes the categories a property grid shows</summary>
    public interface IPropertyGridFilter
    {
        IEnumerable<CategorizedCollection> Format(IEnumerable<CategorizedCollection> input);
    }

    public partial class CategorizedCollection
    {
        /// <summary>Whether the category shows its items (true) or only its header</summary>
        public bool Expanded { get; set; } = true;
    }

    public static class CategorizedCollectionExtensions
    {
        /// <summary>Removes the items from the list</summary>
        public static void RemoveItems<T>(this List<T> list, IEnumerable<T> items)
        {
            foreach (var item in items.ToList())
                list.Remove(item);
        }
    }
}
