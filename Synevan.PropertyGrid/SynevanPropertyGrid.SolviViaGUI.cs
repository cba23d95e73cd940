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
    public partial class SynevanPropertyGrid : ItemsControl
    {
        private static readonly Dictionary<Type, Type> _descriptors = new Dictionary<Type, Type>();
        private object _selectedObject;

        /// <summary>
        /// Describes objects of the type with the descriptor type, which takes the object in its
        /// constructor.
        /// </summary>
        public static void RegisterTypeDescriptor(Type type, Type descriptor)
        {
            _descriptors[type] = descriptor;
        }

        public object SelectedObject
        {
            get => _selectedObject;
            set
            {
                _selectedObject = value;
                ReloadItems();
            }
        }

        public IPropertyGridFormatter PropertyFormatter { get; set; }

        public event ComponentChangedEventHandler ComponentChanged;

        /// <summary>
        /// Builds the items again from the selected object's current properties.
        /// </summary>
        public void ReloadItems()
        {
            IEnumerable<PropertyGridItem> items = _selectedObject == null
                ? Enumerable.Empty<PropertyGridItem>()
                : Describe(_selectedObject).GetProperties().Cast<PropertyDescriptor>()
                    .Where(p => p.IsBrowsable)
                    .GroupBy(p => p.Category)
                    .Select(g => new CategorizedCollection(g.Key, g.Select(p => (PropertyGridItem)new SimpleProperty(_selectedObject, p))));
            if (PropertyFormatter != null)
                items = PropertyFormatter.Filter(items);
            ItemsSource = items.ToList();
        }

        /// <summary>
        /// Sets a property of the selected object and tells the listeners.
        /// </summary>
        public void SetValue(SimpleProperty property, object value)
        {
            var old = property.Value;
            property.Value = value;
            ComponentChanged?.Invoke(this, new ComponentChangedEventArgs(property.Component, property.Property, old, value));
        }

        private static ICustomTypeDescriptor Describe(object obj)
        {
            return _descriptors.TryGetValue(obj.GetType(), out var descriptor)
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

    /// <summary>
    /// Expanded state by category name.
    /// </summary>
    public class CategoryStates : Dictionary<string, bool>
    {
    }

    public abstract class PropertyGridItem
    {
    }

    public class CategorizedCollection : PropertyGridItem
    {
        public CategorizedCollection(string category, IEnumerable<PropertyGridItem> items)
        {
            Category = category;
            Items = items.ToList();
        }

        public string Category { get; }

        public List<PropertyGridItem> Items { get; }
    }

    public class SimpleProperty : PropertyGridItem
    {
        public SimpleProperty(object component, PropertyDescriptor property)
        {
            Component = component;
            Property = property;
        }

        public object Component { get; }

        public PropertyDescriptor Property { get; }

        public object Value
        {
            get => Property.GetValue(Component);
            set => Property.SetValue(Component, value);
        }
    }
}
