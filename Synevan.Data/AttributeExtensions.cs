using System;
using System.Linq;
using System.Reflection;

namespace Synevan.Data
{
    public static class AttributeExtensions
    {
        /// <summary>
        /// The first attribute of type T on the member (e.g. an enum field or a type), or null.
        /// </summary>
        public static T FirstAttribute<T>(this MemberInfo member) where T : Attribute
        {
            return member.GetCustomAttributes(typeof(T), false).OfType<T>().FirstOrDefault();
        }
    }
}
