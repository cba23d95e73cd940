using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Synevan.Data
{
    public partial class ApplicationAttribute
    {
        /// <summary>
        /// The members of the enum offered in the application
        /// </summary>
        public static IEnumerable<T> FilterEnum<T>(string appName) where T : struct
        {
            return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f =>
                {
                    var apps = f.GetCustomAttributes<ApplicationAttribute>().ToArray();
                    return apps.Length == 0 || apps.Any(a => a.AppName.Contains(appName));
                })
                .Select(f => (T)f.GetValue(null))
                .Distinct();
        }
    }

    /// <summary>
    /// An enum member hidden in the named applications (in all when none is named)
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HiddenAttribute : Attribute
    {
        public HiddenAttribute(params string[] appName)
        {
            AppName = appName;
        }

        public string[] AppName { get; }

        /// <summary>
        /// The members of the enum not hidden in the application
        /// </summary>
        public static IEnumerable<T> FilterEnum<T>(string appName) where T : struct
        {
            return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => !f.GetCustomAttributes<HiddenAttribute>().Any(a => a.AppName.Length == 0 || a.AppName.Contains(appName)))
                .Select(f => (T)f.GetValue(null))
                .Distinct();
        }
    }
}
