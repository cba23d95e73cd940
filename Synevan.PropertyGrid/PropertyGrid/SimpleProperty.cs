using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;

namespace Synevan.GUI.PropertyGrid
{
    /// <summary>
    /// A row of a property grid showing one property of one object
    /// </summary>
    public class SimpleProperty : PropertyGridItem
    {
        /// <summary>
        /// A row of the property of the component; a property of another object (a recategorized
        /// property) belongs to that object.
        /// </summary>
        public SimpleProperty(object component, PropertyDescriptor property)
        {
            Component = (property as Synevan.Parameters.RecategorizedPropertyDescriptor)?.Instance ?? component;
            Property = property;
        }

        /// <summary>The object the property belongs to</summary>
        public object Component { get; }

        public PropertyDescriptor Property { get; }

        public string Name => Property.Name;

        public string Category => Property.Category;

        /// <summary>The type the property is declared on</summary>
        public System.Type ComponentType => Property.ComponentType;

        public System.Type PropertyType => Property.PropertyType;

        public string DisplayName => Property.DisplayName;

        public bool IsReadOnly => Property.IsReadOnly;

        /// <summary>
        /// Raised after an edit made through this row, with this row as sender and the property
        /// name as the event's Component.
        /// </summary>
        public event ComponentChangedEventHandler ComponentChanged;

        /// <summary>Asked before an edit with this row as target; true blocks the edit</summary>
        public event BeforeChangedEventHandler BeforeChanged;

        /// <summary>The property's value; setting it is an edit (see ComponentChanged)</summary>
        public object Value
        {
            get { return Property.GetValue(Component); }
            set { SetValue(value); }
        }

        /// <summary>The value as text, through the property's converter; setting it is an edit</summary>
        public string Text
        {
            get { return Property.Converter.ConvertToString(null, CultureInfo.CurrentCulture, Value); }
            set { SetValue(Property.Converter.ConvertFrom(null, CultureInfo.CurrentCulture, value)); }
        }

        /// <summary>The values the property's converter offers (enum members, yes/no), or null</summary>
        public System.Collections.ICollection StandardValues =>
            Property.Converter.GetStandardValuesSupported() ? Property.Converter.GetStandardValues() : null;

        /// <summary>
        /// Sets the value on the component and raises ComponentChanged with the old and new value,
        /// unless BeforeChanged blocks it.
        /// </summary>
        public void SetValue(object value)
        {
            if (BeforeChanged?.Invoke(this, this) == true)
                return;
            var old = Property.GetValue(Component);
            Property.SetValue(Component, value);
            ComponentChanged?.Invoke(this, new ComponentChangedEventArgs(Name, Property, old, value));
        }
    }
}
