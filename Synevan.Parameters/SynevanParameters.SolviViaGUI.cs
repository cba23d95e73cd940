/*
 * Filters the set's parameter descriptors down to those that carry every requested attribute.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace Synevan.Parameters
{
    public partial class SynevanParameters
    {
        /// <summary>
        /// The properties carrying all the given attributes
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            var all = GetProperties().Cast<PropertyDescriptor>();
            // A null array keeps every descriptor, and so does an empty one, because All holds
            // over no elements.
            if (attributes != null)
                all = all.Where(p => attributes.All(a => p.Attributes.Contains(a)));
            return new PropertyDescriptorCollection(all.ToArray());
        }
    }
}
