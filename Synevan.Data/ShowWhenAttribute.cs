using System;

namespace Synevan.Data
{
    /// <summary>
    /// Shows a property only while the named property holds the given value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public partial class ShowWhenAttribute : Attribute
    {
        public ShowWhenAttribute(string propertyName, string value)
        {
            PropertyName = propertyName;
            Value = value;
        }

        public string PropertyName { get; }

        public string Value { get; }
    }
}
