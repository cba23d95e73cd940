using System.ComponentModel;

namespace Synevan.GUI.PropertyGrid
{
    /// <summary>
    /// A row of a property grid showing one property of one object
    /// </summary>
    public class SimpleProperty : PropertyGridItem
    {
        public SimpleProperty(object component, PropertyDescriptor property)
        {
            Component = component;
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
    }
}
