using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Synevan.GUI.PropertyGrid;

namespace Synevan.GUI
{
    /// <summary>
    /// The property grid: lists the properties of the selected object by category (through the
    /// type descriptor registered for its type), filtered by the formatter; an edit made through
    /// the grid raises ComponentChanged.
    /// </summary>
    public partial class SynevanPropertyGrid
    {
        private readonly ItemsControl _items = new ItemsControl();

        public SynevanPropertyGrid()
        {
            SelectionChanged += (s, a) => ReloadItems();
        }

        public IPropertyGridFormatter PropertyFormatter { get; set; }

        /// <summary>
        /// Builds the items again from the selected object's current properties.
        /// </summary>
        public void ReloadItems()
        {
            var selected = SelectedObject;
            IEnumerable<PropertyGridItem> items = selected == null
                ? Enumerable.Empty<PropertyGridItem>()
                : Describe(selected).GetProperties().Cast<PropertyDescriptor>()
                    .Where(p => p.IsBrowsable)
                    .GroupBy(p => p.Category)
                    .Select(g => Collect(g.Key, this, g.Select(p => (PropertyGridItem)new SimpleProperty(selected, p))));
            if (PropertyFormatter != null)
                items = PropertyFormatter.Filter(items);
            var states = PropertyFormatter?.GetCategoryState() ?? CategoryState;
            _items.ItemsSource = items.Select(i => Row(i, states)).ToList();
            Content = new ScrollViewer { Content = _items, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        /// <summary>
        /// Sets a property of the selected object and tells the listeners: ComponentChanged is
        /// raised with the row as sender and the property name as Component; BeforeChanged, with
        /// the row as target, may block the edit.
        /// </summary>
        public void SetValue(SimpleProperty property, object value)
        {
            property.ComponentChanged -= OnComponentChanged;
            property.ComponentChanged += OnComponentChanged;
            property.BeforeChanged -= OnBeforeChanged;
            property.BeforeChanged += OnBeforeChanged;
            property.SetValue(value);
        }

        private void OnComponentChanged(object sender, ComponentChangedEventArgs e)
        {
            ComponentChanged?.Invoke(sender, e);
        }

        private bool OnBeforeChanged(object sender, object target)
        {
            return BeforeChanged?.Invoke(this, target) == true;
        }

        /// <summary>
        /// A category as an expander of its rows; a property as its name and its editor: the
        /// template registered for its type, a check box for a boolean, a list of its standard
        /// values, or its text.
        /// </summary>
        private UIElement Row(PropertyGridItem item, CategoryStates states)
        {
            if (item is CategorizedCollection c)
            {
                var at = c.Category?.IndexOf('~') ?? -1;
                var name = (at >= 0 ? c.Category.Substring(at + 1) : c.Category ?? "").Trim();
                var rows = new StackPanel();
                foreach (var i in c.Items)
                    rows.Children.Add(Row(i, states));
                return new Expander { Header = name, Content = rows, IsExpanded = states != null && states.TryGetValue(name, out var e) ? e : c.Expanded };
            }
            if (item is ExpandableProperty x)
                return Row(x.Collection, states);

            var p = (SimpleProperty)item;
            p.ComponentChanged -= OnComponentChanged;
            p.ComponentChanged += OnComponentChanged;
            p.BeforeChanged -= OnBeforeChanged;
            p.BeforeChanged += OnBeforeChanged;
            FrameworkElement editor;
            var template = Editor(p.PropertyType);
            if (template != null)
                editor = new ContentControl { Content = p, ContentTemplate = template, Focusable = false };
            else if (p.IsReadOnly)
                editor = new TextBlock { Text = p.Text };
            else if (p.PropertyType == typeof(bool))
            {
                editor = new CheckBox();
                editor.SetBinding(ToggleButton.IsCheckedProperty, new Binding(nameof(SimpleProperty.Value)) { Source = p });
            }
            else if (p.StandardValues != null)
            {
                editor = new ComboBox { ItemsSource = p.StandardValues };
                editor.SetBinding(Selector.SelectedItemProperty, new Binding(nameof(SimpleProperty.Value)) { Source = p });
            }
            else
            {
                editor = new TextBox();
                editor.SetBinding(TextBox.TextProperty, new Binding(nameof(SimpleProperty.Text)) { Source = p });
            }
            var row = new DockPanel { DataContext = p };
            var label = new TextBlock { Text = p.DisplayName, Width = 120 };
            DockPanel.SetDock(label, Dock.Left);
            row.Children.Add(label);
            row.Children.Add(editor);
            return row;
        }

        private static DataTemplate Editor(Type type)
        {
            if (editors.TryGetValue(type, out var template) && template != null)
                return template;
            return type.IsGenericType && editors.TryGetValue(type.GetGenericTypeDefinition(), out template) ? template : null;
        }

        internal static CategorizedCollection Collect(string category, SynevanPropertyGrid grid, IEnumerable<PropertyGridItem> items)
        {
            var collection = new CategorizedCollection(category, grid);
            collection.Items.AddRange(items);
            return collection;
        }

        /// <summary>
        /// The registered descriptor type is made over the object's own descriptor and the object.
        /// </summary>
        private static ICustomTypeDescriptor Describe(object obj)
        {
            var parent = TypeDescriptor.GetProvider(obj).GetTypeDescriptor(obj);
            return typeDescriptors.TryGetValue(obj.GetType(), out var descriptor)
                ? (ICustomTypeDescriptor)Activator.CreateInstance(descriptor, parent, obj)
                : parent;
        }
    }
}

namespace Synevan.GUI.PropertyGrid
{
    /// <summary>
    /// Filters the grid's items and tells which categories start expanded.
    /// </summary>
    public interface IPropertyGridFormatter
    {
        IEnumerable<PropertyGridItem> Filter(IEnumerable<PropertyGridItem> input);

        CategoryStates GetCategoryState();
    }
}

namespace Synevan.GUI.PropertyGrid
{
    /// <summary>
    /// A property whose value is listed with its own properties, under the property's category.
    /// </summary>
    public class ExpandableProperty : PropertyGridItem
    {
        public ExpandableProperty(object instance, PropertyDescriptor property)
        {
            var value = property.GetValue(instance);
            var items = value == null
                ? Enumerable.Empty<PropertyGridItem>()
                : TypeDescriptor.GetProperties(value).Cast<PropertyDescriptor>().Select(p => (PropertyGridItem)new SimpleProperty(value, p));
            Collection = SynevanPropertyGrid.Collect(property.Category, null, items);
        }

        public CategorizedCollection Collection { get; }
    }
}
