using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Synevan.Parameters;

namespace Synevan.Data
{
    /// <summary>
    /// A material type: its name and category and the parameters a material of it has. Read from
    /// &lt;MaterialTypes&gt;&lt;MaterialType Name="..." Category="..."&gt;&lt;Property .../&gt;...&lt;/MaterialType&gt;&lt;/MaterialTypes&gt;.
    /// </summary>
    public partial class MaterialType : SynevanParameters
    {
        public static MaterialType[] MaterialTypeLibrary { get; set; } = new MaterialType[0];

        public string Name { get; set; }

        public EMaterialCategory MaterialCategory { get; set; }

        /// <summary>A material of this type: its category, its name as type name and a copy of its parameters</summary>
        public Material NewMaterial(string name) =>
            new Material { Name = name, Category = MaterialCategory, MaterialTypeName = new MaterialTypeName(Name), Parameters = (MaterialType)Clone() };

        public static IEnumerable<MaterialType> ImportMaterialTypesFromXml(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            var types = new List<MaterialType>();
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("MaterialType"))
            {
                var type = new MaterialType
                {
                    Name = e.GetAttribute("Name"),
                    MaterialCategory = (EMaterialCategory)Enum.Parse(typeof(EMaterialCategory), e.GetAttribute("Category"), true),
                };
                type.ReadPropertyDescriptorsFromXml(e);
                types.Add(type);
            }
            return types;
        }
    }
}
