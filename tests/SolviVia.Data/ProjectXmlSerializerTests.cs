using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using SolviVia.Data;
using SolviVia.Data.Migration;
using SolviVia.Model.Enums;
using SolviVia.Model.Results;
using Synevan.Data;
using Synevan.Shared;
using Xunit;

namespace SolviVia.Tests.Data
{
    public class ProjectXmlSerializerTests
    {
        // A project saved by file version 1.3: one material, one stage without geometry.
        private const string Version13 =
            "<Project GUID='6f1c2a53-9a43-4c1e-9a55-0d3f4c1b7e21' Name='Dam' FileVersion='1.3' SaveResults='No'>" +
            "<Materials><Material ID='1'><Name>Clay</Name><Category>Solid</Category><Type>Mohr-Coulomb</Type>" +
            "<Parameters><c>12</c></Parameters></Material></Materials>" +
            "<Stages><Stage GUID='0b8e4d7a-1f2c-4e3b-8a6d-5c9e2f1a3b4d' Name='Stage 1' AnalysisType='LimitAnalysis' RunFlag='Passed' DesignApproach='Unity'>" +
            "<Parameters><LoadCategory>SelfWeight</LoadCategory><MeshScaling>2</MeshScaling></Parameters>" +
            "<Features><Feature Type='SolviVia.Model.Features.D3DistributedLoad' LoadOption='Fixed'/></Features>" +
            "<MeshResult/><Results/></Stage></Stages></Project>";

        [Fact]
        public void MigrationsBringA13FileToTheCurrentVersion()
        {
            var node = XElement.Parse(Version13);

            new MigrationManager("1.5.5").Process(null, node);

            Assert.Equal("6f1c2a53-9a43-4c1e-9a55-0d3f4c1b7e21", (string)node.Attribute("GUID"));
            Assert.Equal("Yes", (string)node.Attribute("SaveResults"));
            Assert.Equal("ExternalFiles", (string)node.Attribute("ResultLocation"));
            var stage = node.Element("Stages").Element("Stage");
            Assert.Equal("Passed", (string)stage.Element("Results").Attribute("Status"));
            Assert.Equal("D3FixedDistributedLoad", (string)stage.Element("Features").Element("Feature").Attribute("Type"));
            Assert.Null(stage.Element("MeshResult"));
            Assert.Null(stage.Element("Parameters").Element("LoadCategory"));
            Assert.NotNull(stage.Element("Parameters").Element("MeshScaling"));
        }

        [Fact]
        public void DeserializeMigratesAndFillsParametersFromTheEmbeddedSettings()
        {
            var locator = new SimpleServiceLocator();
            locator.Register(() => new ResourceProvider());
            var file = Version13.Replace("<Features><Feature Type='SolviVia.Model.Features.D3DistributedLoad' LoadOption='Fixed'/></Features>", "")
                .Replace("<MeshResult/><Results/>", "");

            var project = new ProjectXmlSerializer(locator).Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(file)));

            Assert.Equal(EYesNo.Yes, project.SaveResults);
            Assert.Equal(EResultLocation.ExternalFiles, project.ResultLocation);
            Assert.Equal(12.0, project.Materials[1].Parameters.GetValue("c"));
            var stage = project.Stages.Single();
            Assert.Equal(EAnalysisType.LimitAnalysis, stage.AnalysisType);
            Assert.Equal(2.0, stage.Parameters.GetValue("MeshScaling"));
            Assert.Equal(1000, stage.Parameters.GetValue("StartElements"));
            Assert.Equal("Unity", stage.DesignApproach.Name);
        }

        [Fact]
        public void ResultsReadBackWithEachSetsVariableAndTheComponentsItRefersTo()
        {
            var ux = new G3ResultVariable("ux", EG3ResultsVariableType.Scalar) { Values = new[] { 1.0 } };
            var uy = new G3ResultVariable("uy", EG3ResultsVariableType.Scalar) { Values = new[] { 2.0 } };
            var results = new G3StageResults();
            foreach (var (group, name, refs) in new[] { (EG3ResultGroup.Nodes, "u", new[] { ux, uy }), (EG3ResultGroup.Solids, "ux only", new[] { ux }) })
            {
                var set = new G3ResultSet("Displacements");
                set.Variables[0] = new G3ResultVariable(name, EG3ResultsVariableType.Vector) { Values = new[] { 3.0 }, Refs = refs.ToList() };
                results[group] = new G3ResultGroup { Points = new double[0][], Indexes = new int[0], ResultSets = { ["Displacements"] = set } };
            }

            var read = new AnalysisResultSerializer().Deserialize(new AnalysisResultSerializer().Serialize(results));

            var u = read[EG3ResultGroup.Nodes].ResultSets["Displacements"].Variables[0];
            Assert.Equal("u", u.Name);
            Assert.Equal(new[] { "ux", "uy" }, u.Refs.Select(r => r.Name));
            Assert.Same(u.Refs[0], read[EG3ResultGroup.Solids].ResultSets["Displacements"].Variables[0].Refs.Single());
        }
    }
}
