using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Synevan.Data;

namespace Synevan.Parameters
{
    /// <summary>
    /// An ordered set of named parameters. Their descriptors come from XML, e.g.
    /// &lt;Property Name="MeshScaling" Type="System.Double" Category="Mesh" Value="1" Min="0" Max="10"/&gt;,
    /// or are added in code; values are read and written by name.
    /// </summary>
    public partial class SynevanParameters : ICloneable
    {
        private List<SynevanProperty> _properties = new List<SynevanProperty>();

        public PropertyDescriptorCollection GetProperties()
        {
            return new PropertyDescriptorCollection(_properties.ToArray<PropertyDescriptor>());
        }

        public IProperty GetProperty(string name)
        {
            return Find(name);
        }

        public bool HasProperty(string name)
        {
            return Find(name) != null;
        }

        public void AddProperty(SynevanProperty property)
        {
            var old = Find(property.Name);
            if (old != null)
                _properties.Remove(old);
            _properties.Add(property);
        }

        /// <summary>
        /// The value of the named parameter, or null when there is none.
        /// </summary>
        public object GetValue(string name)
        {
            return Find(name)?.value;
        }

        public T GetValue<T>(string name)
        {
            return (T)GetValue(name);
        }

        /// <summary>
        /// The value of the named parameter, or the given default when there is none or it holds
        /// another type.
        /// </summary>
        public T GetValue<T>(string name, T defaultValue)
        {
            return GetValue(name) is T value ? value : defaultValue;
        }

        /// <summary>
        /// Sets the named parameter, adding it with the value's type when there is none.
        /// </summary>
        public void SetValue(string name, object value)
        {
            var property = Find(name);
            if (property == null)
            {
                property = new SynevanProperty(name, value?.GetType() ?? typeof(object), this);
                _properties.Add(property);
            }
            property.value = value;
        }

        /// <summary>
        /// Adds the descriptors of the Property children of the element (Name, Type, and optional
        /// Category, Value, Min, Max attributes); a name read again replaces the earlier one.
        /// </summary>
        public void ReadPropertyDescriptorsFromXml(XmlElement element)
        {
            if (element == null)
                return;
            foreach (XmlNode node in element.ChildNodes)
            {
                if (!(node is XmlElement e) || e.Name != "Property")
                    continue;
                var typeName = e.GetAttribute("Type");
                var type = SynevanProperty.FindType(typeName);
                if (type == null)
                    throw new TypeLoadException("Unknown parameter type " + typeName);
                var property = new SynevanProperty(e.GetAttribute("Name"), type, e.HasAttribute("Category") ? e.GetAttribute("Category") : null, this);
                if (e.HasAttribute("Min"))
                    property.setMinimumValue = e.GetAttribute("Min");
                if (e.HasAttribute("Max"))
                    property.setMaximumValue = e.GetAttribute("Max");
                if (e.HasAttribute("Value"))
                    property.SetValueFromString(e.GetAttribute("Value"));
                AddProperty(property);
            }
        }

        /// <summary>
        /// Adds an element of the given name holding one child element per parameter with its value
        /// as invariant text.
        /// </summary>
        public void SerializeXml(XElement parent, string name)
        {
            var node = new XElement(name);
            foreach (var p in _properties)
                node.Add(new XElement(p.Name, p.ValueToString()));
            parent.Add(node);
        }

        public void WriteXml(XmlWriter writer)
        {
            foreach (var p in _properties)
                writer.WriteElementString(p.Name, p.ValueToString());
        }

        /// <summary>
        /// Makes this set hold copies of the descriptor set's parameters, with their values, in
        /// place of its own.
        /// </summary>
        public void LoadParametersFromTypeDescriptor(SynevanParameters descriptor)
        {
            _properties = descriptor._properties.Select(p => p.Clone(this)).ToList();
        }

        /// <summary>
        /// Adds the parameters of the other set that this one does not have.
        /// </summary>
        public void MergeFrom(SynevanParameters other)
        {
            if (other == null)
                return;
            foreach (var p in other._properties)
            {
                if (Find(p.Name) == null)
                    _properties.Add(p.Clone(this));
            }
        }

        public virtual object Clone()
        {
            var copy = (SynevanParameters)MemberwiseClone();
            copy._properties = _properties.Select(p => p.Clone(copy)).ToList();
            return copy;
        }

        private SynevanProperty Find(string name)
        {
            return _properties.FirstOrDefault(p => p.Name == name);
        }
    }
}
