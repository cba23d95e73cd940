using System.ComponentModel;
using System.Xml;
using Synevan.Parameters;

namespace Synevan.Data
{
    public partial class Material
    {
        /// <summary>
        /// Kept in the library but not offered in the material lists
        /// </summary>
        public bool Hidden { get; set; }

        /// <summary>
        /// Writes the content of a &lt;Material&gt; element in the form ImportMaterialsFromXml reads
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("ID", ID.ToString());
            writer.WriteElementString("Name", Name);
            writer.WriteElementString("Color", MaterialColor.ToString());
            writer.WriteElementString("Category", Category.ToString());
            writer.WriteElementString("Type", MaterialTypeName?.ToString() ?? Parameters?.Name);
            writer.WriteStartElement("Parameters");
            if (Parameters != null)
            {
                foreach (PropertyDescriptor p in Parameters.GetProperties())
                {
                    if (p is SynevanProperty sp)
                        writer.WriteElementString(sp.Name, sp.ValueToString());
                }
            }
            writer.WriteEndElement();
        }
    }
}
