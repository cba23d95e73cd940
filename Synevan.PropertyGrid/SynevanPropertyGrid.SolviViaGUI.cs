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

        public string Category => Property.Category;

        public object Value
        {
            get => Property.GetValue(Component);
            set => Property.SetValue(Component, value);
        }
    }
}

namespace Synevan.GUI.PropertyGrid
{
    /// <summary>
    /// A property of another object (the instance) shown under a category of the grid's choosing;
    /// it reads and writes the instance whatever component it is asked for.
    /// </summary>
    public class RecategorizedPropertyDescriptor : PropertyDescriptor
    {
        private readonly PropertyDescriptor _origin;
        private readonly string _category;

        public RecategorizedPropertyDescriptor(PropertyDescriptor origin, object instance, string category) : base(origin)
        {
            _origin = origin;
            _category = category;
            Instance = instance;
        }

        public object Instance { get; }

        /// <summary>
        /// What the caller attached to the property (e.g. the facet it belongs to).
        /// </summary>
        public object Tag { get; set; }

        public override string Category => _category;
        public override Type ComponentType => _origin.ComponentType;
        public override bool IsReadOnly => _origin.IsReadOnly;
        public override Type PropertyType => _origin.PropertyType;
        public override bool CanResetValue(object component) => _origin.CanResetValue(Instance);
        public override object GetValue(object component) => _origin.GetValue(Instance);
        public override void ResetValue(object component) => _origin.ResetValue(Instance);
        public override void SetValue(object component, object value) => _origin.SetValue(Instance, value);
        public override bool ShouldSerializeValue(object component) => _origin.ShouldSerializeValue(Instance);
    }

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
            Collection = new CategorizedCollection(property.Category, items);
        }

        public CategorizedCollection Collection { get; }
    }
}
