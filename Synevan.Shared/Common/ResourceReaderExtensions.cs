using System.IO;
using System.Linq;
using System.Reflection;

namespace Synevan.Common.Extensions
{
    public static class ResourceReaderExtensions
    {
        /// <summary>
        /// An embedded resource named "Assembly;Resource", e.g. "SolviVia.Data;SolviVia.Data.Resources.StageSettings.xml".
        /// Throws when the assembly or the resource is missing.
        /// </summary>
        public static Stream ResourceStream(string name)
        {
            var parts = name.Split(';');
            var assembly = System.AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == parts[0])
                ?? Assembly.Load(parts[0]);
            return assembly.GetManifestResourceStream(parts[1])
                ?? throw new FileNotFoundException("Missing resource " + parts[1] + " in " + parts[0]);
        }
    }
}
