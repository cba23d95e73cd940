/*
 * Keeps one named, typed parameter value inside the descriptor itself, so grids and parameter sets
 * read and write it without a component. Construction starts the value at its type's default. XML
 * values come in through SetValueFromString, which uses FromString, and go out through
 * ValueToString. FindType resolves type names from XML by checking the framework, then a shared
 * list of registered assemblies, then every loaded assembly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Synevan.Data;

namespace Synevan.Parameters
{
    /// <summary>
    /// A named, typed parameter value. As a property descriptor it holds its value itself: the
    /// component passed to GetValue/SetValue is not used.
    /// </summary>
    public partial class SynevanProperty : PropertyDescriptor, IProperty
    {
        /// <summary>
        /// Starts with this library's own assembly; every read and write locks on the list itself.
        /// </summary>
        private static readonly List<Assembly> Assemblies = new List<Assembly> { typeof(SynevanProperty).Assembly };

        private readonly Type _type;
        private string _category;

        public SynevanProperty(string name, Type type, SynevanParameters owner)
            : this(name, type, null, owner)
        {
        }

        public SynevanProperty(string name, Type type, string category, SynevanParameters owner)
            : base(name, new Attribute[0])
        {
            _type = type;
            _category = category;
            Owner = owner;
            // Value types start at a fresh default (0 for double, false for bool); classes and
            // Nullable types start as null.
            value = DefaultOf(type);
        }

        public SynevanParameters Owner { get; }

        public object value { get; set; }

        public string setMinimumValue { get; set; }

        public string setMaximumValue { get; set; }

        public override Type PropertyType => _type;

        public override string Category => _category ?? base.Category;

        public override Type ComponentType => typeof(SynevanParameters);

        public override bool IsReadOnly => false;

        /// <summary>
        /// Makes the types of an assembly known by name to parameters read from XML.
        /// </summary>
        public static void RegisterAssembly(Assembly assembly)
        {
            lock (Assemblies)
            {
                if (!Assemblies.Contains(assembly))
                    Assemblies.Add(assembly);
            }
        }

        /// <summary>
        /// A type by full name: framework types and those of the registered assemblies.
        /// </summary>
        public static Type FindType(string name)
        {
            // Type.GetType takes assembly-qualified names and core types such as System.Double;
            // other names are tried in the registered assemblies, then in all loaded assemblies,
            // and the first match wins.
            var type = Type.GetType(name);
            if (type != null)
                return type;
            lock (Assemblies)
            {
                return Assemblies.Select(a => a.GetType(name)).FirstOrDefault(t => t != null)
                    ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
            }
        }

        /// <summary>
        /// The component is ignored, so all callers share this descriptor's own value.
        /// </summary>
        public override object GetValue(object component) => value;

        public override void SetValue(object component, object newValue)
        {
            value = newValue;
            // Raises the value-changed handlers for that component; assigning value directly, as
            // SetValueFromString and Clone do, raises none.
            OnValueChanged(component, EventArgs.Empty);
        }

        /// <summary>
        /// Converts invariant-culture text to the property type: enums by member name, types with a
        /// static Parse(string) through it, others through Convert.
        /// </summary>
        public void SetValueFromString(string text)
        {
            value = FromString(_type, text);
        }

        public string ValueToString()
        {
            // Formattable values use invariant culture, so 1.5 is written as "1.5" whatever the
            // current culture; null gives null.
            return value is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : value?.ToString();
        }

        public override bool CanResetValue(object component) => false;

        public override void ResetValue(object component)
        {
        }

        public override bool ShouldSerializeValue(object component) => true;

        public SynevanProperty Clone(SynevanParameters owner)
        {
            var copy = new SynevanProperty(Name, _type, _category, owner)
            {
                setMinimumValue = setMinimumValue,
                setMaximumValue = setMaximumValue,
            };
            // A cloneable value is cloned so edits to the copy stay off this one; other values are
            // shared.
            copy.value = value is ICloneable c ? c.Clone() : value;
            return copy;
        }

        internal static object FromString(Type type, string text)
        {
            // Null text gives null even for value types; a string target takes the text unchanged,
            // including when it is empty.
            if (text == null)
                return null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string))
                return text;
            // Empty text gives the default: 0 for int, null for int?.
            if (text.Length == 0)
                return DefaultOf(type);
            // Enum member names match ignoring case.
            if (target.IsEnum)
                return Enum.Parse(target, text, true);
            var parse = target.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
            // Other types that have a public static Parse(string) go through it; primitives and
            // decimal skip it so that Convert below reads them with invariant culture.
            if (parse != null && !target.IsPrimitive && target != typeof(decimal))
                return parse.Invoke(null, new object[] { text });
            // Bad numeric text throws FormatException; a target that has no conversion from string
            // throws InvalidCastException.
            return Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
        }

        private static object DefaultOf(Type type)
        {
            // int? is a value type yet yields null here, because an unset nullable boxes to null.
            return type != null && type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
        }
    }
}
