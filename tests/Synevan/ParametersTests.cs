/*
 * Reads two property descriptors from XML into SynevanParameters and checks their typed values and
 * the null returned for an unknown name. It then changes one value from a string and serializes
 * the parameters back as elements, one per property, each named after the property and holding its
 * value.
 */
using System.Xml;
using System.Xml.Linq;
using Synevan.Data;
using Synevan.Parameters;
using Xunit;

namespace SolviVia.Tests.Synevan
{
    public class ParametersTests
    {
        [Fact]
        public void ReadFromXmlSetFromStringAndSerialize()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<StageSettings><Property Name=\"MeshScaling\" Type=\"System.Double\" Value=\"1.5\" Min=\"0\"/>" +
                "<Property Name=\"UseAdaptivity\" Type=\"Synevan.Data.EYesNo\" Value=\"Yes\"/></StageSettings>");
            // The assembly holding EYesNo is registered before the XML, whose Type attribute names
            // that enum, is read.
            SynevanProperty.RegisterAssembly(typeof(EYesNo).Assembly);
            var parameters = new SynevanParameters();
            parameters.ReadPropertyDescriptorsFromXml(doc.DocumentElement);

            Assert.Equal(1.5, parameters.GetValue("MeshScaling"));
            // The second argument is the fallback, so the stored Yes must win over No.
            Assert.Equal(EYesNo.Yes, parameters.GetValue("UseAdaptivity", EYesNo.No));
            Assert.Null(parameters.GetValue("Missing"));

            var adaptivity = (SynevanProperty)parameters.GetProperties()["UseAdaptivity"];
            // The text "No" is parsed into the enum value EYesNo.No.
            adaptivity.SetValueFromString("No");
            Assert.Equal(EYesNo.No, adaptivity.GetValue(null));

            var parent = new XElement("Stage");
            parameters.SerializeXml(parent, "Parameters");
            // Only names and values are written; the Min attribute read from the XML does not
            // appear.
            Assert.Equal("<Parameters><MeshScaling>1.5</MeshScaling><UseAdaptivity>No</UseAdaptivity></Parameters>",
                parent.Element("Parameters").ToString(SaveOptions.DisableFormatting));
        }
    }
}
