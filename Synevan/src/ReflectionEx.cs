/*
 * Reads and writes fields and properties by name through reflection, matching public and
 * non-public, instance and static members. Lookups use either the object's runtime type or an
 * explicit type argument, which lets callers reach members declared on a particular base type.
 * Instance helpers fail on a missing member because the lookup result is used directly, while the
 * static property helpers use ?. and yield null instead.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Synevan
{
    public static class ReflectionEx
    {
        private static BindingFlags _flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static object GetFieldValue(this object me, string field ) => me.GetType().GetField(field, _flags).GetValue(me);
        public static object GetFieldValue<T>(this object me, string field ) => typeof(T).GetField(field, _flags).GetValue(me);

        public static TOut GetFieldValue2<TOut>(this object me, string field )
        {
            var fieldInfo = me.GetType().GetField(field, _flags);
            // Converting through dynamic applies runtime conversions, so an int field read as long
            // succeeds, whereas the plain cast in the overload with two type arguments requires
            // the exact boxed type.
            dynamic d = fieldInfo.GetValue(me);
            return d;
        }

        public static TOut GetFieldValue<T, TOut>(this object me, string field ) => (TOut) typeof(T).GetField(field, _flags).GetValue(me);
        public static void SetFieldValue(this object me, string field, object value) => me.GetType().GetField(field, _flags).SetValue(me, value);
        public static void SetFieldValue<TType>(this TType me, string field, object value) => typeof(TType).GetField(field, _flags).SetValue(me, value);
        public static T GetPropertyValue<T>(this object me, string property ) => (T) me.GetType().GetProperty(property, _flags).GetValue(me, null);
        public static object GetPropertyValue(this object me, string property) => me.GetType().GetProperty(property, _flags).GetValue(me, null);
        public static void SetPropertyValue(this object me, string property, object value) => me.GetType().GetProperty(property, _flags).SetValue(me, value, null);
        /// <summary>
        /// Returns null when no property of that name exists.
        /// </summary>
        public static object GetStaticPropertyValue(this Type me, string property) => me.GetProperty(property, _flags)?.GetValue(null, null);

        public static TOut GetStaticPropertyValue<TOut>(this Type me, string property)
        {
            dynamic d = me.GetProperty(property, _flags)?.GetValue(null, null);
            return d;
        }

        public static object GetStaticPropertyValue<TType>(string property) => GetStaticPropertyValue(typeof(TType), property);

        public static TOut GetStaticPropertyValue<TType, TOut>(string property)
        {
            dynamic d = typeof(TType).GetProperty(property, _flags)?.GetValue(null, null);
            return d;
        }

        /// <summary>
        /// Does nothing when the property is absent.
        /// </summary>
        public static void SetStaticPropertyValue(this Type me, string property, object value) => me.GetProperty(property, _flags)?.SetValue(null, value, null);
    }
}
