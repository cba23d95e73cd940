using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using WelviRel.Data;

namespace Synevan.Descriptors
{
    /// <summary>
    /// Describes the results at a point to the property grid: a read-only property per result
    /// value, under its result set's category
    /// </summary>
    public class NodeResultsDescriptor : CustomTypeDescriptor
    {
        private readonly PointResults2D results;

        public NodeResultsDescriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
        {
            // instance must be a PointResults2D, or the cast throws InvalidCastException.
            results = (PointResults2D)instance;
        }

        public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

        /// <summary>
        /// attributes are ignored. Every result gets a property, in the order the sets and their
        /// results enumerate.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return new PropertyDescriptorCollection(results
                .SelectMany(set => set.Value.Select(r => (PropertyDescriptor)new ResultDescriptor(set.Key, r)))
                .ToArray());
        }

        private class ResultDescriptor : PropertyDescriptor
        {
            private readonly PointResult result;
            private readonly string category;

            /// <summary>
            /// The name joins set and result, so set "A" with result "B" becomes "A.B". The grid
            /// shows only the result's name.
            /// </summary>
            public ResultDescriptor(string category, PointResult result) : base(category + "." + result.Name, null)
            {
                this.category = category;
                this.result = result;
            }

            public override string Category => category;

            public override string DisplayName => result.Name;

            public override Type ComponentType => typeof(PointResults2D);

            public override bool IsReadOnly => true;

            public override Type PropertyType => typeof(string);

            /// <summary>
            /// Reads the value captured at construction and ignores component. A null value returns
            /// null.
            /// </summary>
            public override object GetValue(object component) => result.Value?.ToString(CultureInfo.CurrentCulture);

            public override bool CanResetValue(object component) => false;

            public override void ResetValue(object component)
            {
            }

            public override void SetValue(object component, object value)
            {
                // The grid never calls this, because IsReadOnly is true.
                throw new NotSupportedException();
            }

            public override bool ShouldSerializeValue(object component) => false;
        }
    }
}
