using System.Collections.Generic;
using System.Reflection;

namespace Synevan.Parameters
{
    public partial class SynevanProperty
    {
        /// <summary>
        /// Makes the types of the user's assemblies known by name to parameters read from XML
        /// </summary>
        public static void LoadUserTypes(IEnumerable<Assembly> assemblies)
        {
            foreach (var assembly in assemblies)
                RegisterAssembly(assembly);
        }
    }
}
