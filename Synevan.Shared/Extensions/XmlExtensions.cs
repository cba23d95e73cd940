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

        public static XElement Attr(this XElement element, string name, string value)
        {
            element.SetAttributeValue(name, value);
            return element;
        }

        public static XElement AddElement(this XElement element, string name)
        {
            var child = new XElement(name);
            element.Add(child);
            return child;
        }

        public static XElement AddElement(this XElement element, string name, string value)
        {
            var child = new XElement(name, value);
            element.Add(child);
            return child;
        }
    }
}
