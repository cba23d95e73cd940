using System.Collections.Generic;
using System.ComponentModel;

namespace Synevan.Data
{
    /// <summary>
    /// A material parameter as shown with the results: its property name, the shown (display)
    /// name and the material type it belongs to.
    /// </summary>
    public class MaterialParameterInfo
    {
        public string Name { get; set; }

        public string FilteredDisplayName { get; set; }

        public string MaterialType { get; set; }

        /// <summary>
        /// The browsable MaterialParameter properties of the material's parameters.
        /// </summary>
        public static IEnumerable<MaterialParameterInfo> GetVisibleParameters(Material material)
        {
            if (material?.Parameters == null) yield break;
            var type = material.MaterialTypeName?.Name ?? material.Parameters.Name;
            foreach (PropertyDescriptor prop in material.Parameters.GetProperties())
                if (prop.PropertyType == typeof(MaterialParameter) && prop.IsBrowsable)
                    yield return new MaterialParameterInfo { Name = prop.Name, FilteredDisplayName = prop.DisplayName ?? prop.Name, MaterialType = type };
        }
    }
}
