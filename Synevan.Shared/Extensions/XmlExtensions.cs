/*
 * Reads and writes XML attributes and child elements, with values turned into text through Text,
 * in the invariant culture where the value is formattable.
 */
using System;
using System.Globalization;
using System.Xml.Linq;

namespace Synevan.Shared.Extensions
{
    public static class XmlExtensions
    {
        /// <summary>
        /// The value of the named attribute, or null when the element has none.
        /// </summary>
        public static string Attr(this XElement element, string name)
        {
            return element.Attribute(name)?.Value;
        }

        /// <summary>
        /// Returns the element so calls can be chained; a null value removes the attribute.
        /// </summary>
        public static XElement Attr(this XElement element, string name, object value)
        {
            element.SetAttributeValue(name, Text(value));
            return element;
        }

        public static XElement AddElement(this XElement element, string name)
        {
            var child = new XElement(name);
            element.Add(child);
            return child;
        }

        /// <summary>
        /// A value of 2.5 gives the child "2.5" whatever the current culture.
        /// </summary>
        public static XElement AddElement(this XElement element, string name, object value)
        {
            var child = new XElement(name, Text(value));
            element.Add(child);
            return child;
        }

        private static string Text(object value)
        {
            // Values that are not IFormattable use their own ToString.
            return value is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : value?.ToString();
        }
    }
}
