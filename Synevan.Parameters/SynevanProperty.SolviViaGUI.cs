using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Synevan.Parameters
{
    public partial class SynevanProperty
    {
        private string _displayName;

        /// <summary>
        /// A property over a plain list of rows rather than a parameter set (it has no owner)
        /// </summary>
        public SynevanProperty(string name, Type type, List<PropertyDescriptor> rows)
            : this(name, type, (SynevanParameters)null)
        {
        }

        public string setCategory { set => _category = value; }

        public string setDisplayName { set => _displayName = value; }

        public override string DisplayName => _displayName ?? base.DisplayName;

        public void AddAttribute(Attribute attribute)
        {
            AttributeArray = AttributeArray.Concat(new[] { attribute }).ToArray();
        }
    }

    /// <summary>
    /// Names of a parameter no set holds, for conditions that never hold
    /// </summary>
    public static class VirtualParameters
    {
        public const string DummyProperty = nameof(DummyProperty);

        public const string DummyValue = nameof(DummyValue);
    }
}
