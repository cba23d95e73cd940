using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Synevan.Parameters;
using Synevan.Shared.Extensions;

namespace Synevan.Data
{
    /// <summary>
    /// The materials of a project by id.
    /// </summary>
    public class MaterialLibrary : Dictionary<int, Material>
    {
        /// <summary>
        /// Reads &lt;Material ID=".."&gt; elements (Name, Color, Category, Type, and Parameters holding one
        /// element per parameter value). A material of a known type gets that type's parameters with
        /// the values read; otherwise the values are kept as text. The standard flag marks the
        /// materials as the program's own library.
        /// </summary>
        public static MaterialLibrary ImportMaterialsFromXml(Stream stream, bool standard = false)
        {
            var library = new MaterialLibrary { IsStandard = standard };
            var root = XDocument.Load(stream).Root;
            foreach (var node in root.DescendantsAndSelf("Material"))
            {
                var typeName = node.Element("Type")?.Value;
                var type = MaterialType.MaterialTypeLibrary.FirstOrDefault(t => t.Name == typeName);
                var material = new Material
                {
                    ID = node.Attr("ID").ToInt(),
                    Name = node.Element("Name")?.Value,
                    MaterialTypeName = new MaterialTypeName(typeName),
                    Category = (node.Element("Category")?.Value).ToEnum(type?.MaterialCategory ?? default(EMaterialCategory)),
                    Parameters = type != null ? (MaterialType)type.Clone() : new MaterialType { Name = typeName },
                };
                var color = node.Element("Color")?.Value;
                if (!string.IsNullOrEmpty(color))
                    material.MaterialColor = ARGB.Parse(color);
                var values = node.Element("Parameters");
                if (values != null)
                {
                    var props = material.Parameters.GetProperties();
                    foreach (var v in values.Elements())
                    {
                        if (props[v.Name.LocalName] is SynevanProperty p)
                            p.SetValueFromString(v.Value);
                        else
                            material.Parameters.SetValue(v.Name.LocalName, v.Value);
                    }
                }
                library[material.ID] = material;
            }
            return library;
        }

        public bool IsStandard { get; private set; }
    }
}
