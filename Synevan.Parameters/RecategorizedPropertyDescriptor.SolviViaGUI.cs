using System;
using System.ComponentModel;

namespace Synevan.Parameters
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

        /// <summary>The name the row goes by, when not the origin's.</summary>
        public string RowName { get; set; }

        /// <summary>The type the row tells as its component's, when not the origin's.</summary>
        public Type RowComponentType { get; set; }

        /// <summary>Shown only, whatever the origin allows.</summary>
        public bool ReadOnly { get; set; }

        public override string Name => RowName ?? base.Name;
        public override string DisplayName => RowName ?? base.DisplayName;
        public override string Category => _category;
        public override Type ComponentType => RowComponentType ?? _origin.ComponentType;
        public override bool IsReadOnly => ReadOnly || _origin.IsReadOnly;
        public override Type PropertyType => _origin.PropertyType;
        public override bool CanResetValue(object component) => _origin.CanResetValue(Instance);
        public override object GetValue(object component) => _origin.GetValue(Instance);
        public override void ResetValue(object component) => _origin.ResetValue(Instance);
        public override void SetValue(object component, object value) => _origin.SetValue(Instance, value);
        public override bool ShouldSerializeValue(object component) => _origin.ShouldSerializeValue(Instance);
    }
}
