using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Controls;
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
            _items.ItemsSource = items.ToList();
            Content = _items;
        }

        /// <summary>
        /// Sets a property of the selected object and tells the listeners.
        /// </summary>
        public void SetValue(SimpleProperty property, object value)
        {
            var old = property.Property.GetValue(property.Component);
            property.Property.SetValue(property.Component, value);
            ComponentChanged?.Invoke(this, new ComponentChangedEventArgs(property.Component, property.Property, old, value));
        }

        internal static CategorizedCollection Collect(string category, SynevanPropertyGrid grid, IEnumerable<PropertyGridItem> items)
        {
            var collection = new CategorizedCollection(category, grid);
            collection.Items.AddRange(items);
            return collection;
        }

        private static ICustomTypeDescriptor Describe(object obj)
        {
            return typeDescriptors.TryGetValue(obj.GetType(), out var descriptor)
                ? (ICustomTypeDescriptor)Activator.CreateInstance(descriptor, obj)
                : TypeDescriptor.GetProvider(obj).GetTypeDescriptor(obj);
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
