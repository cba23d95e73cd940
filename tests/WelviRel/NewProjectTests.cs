/*
 * Loads WelviRel's embedded XML resources into SynevanProject's static resource tables, builds
 * projects and materials from them, and restores the earlier static values in every case. One test
 * checks that a new project gets a drawing area with positive width and height. The other creates
 * a material from the first library type and switches its type through the material pane's type
 * row. It then saves the project as text and reads it back to see that the new type's parameters
 * replaced the old ones.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Synevan.Data;
using Synevan.GUI.PropertyGrid;
using Xunit;

namespace SolviVia.Tests.WelviRel
{
    /// <summary>
    /// A new project takes its drawing area (Boundaries, the size its stages' canvases are made
    /// with) from WelviRel's ProjectSettings resource, and a new material its type and
    /// parameters from the MaterialTypes resource, as a material does whose type is changed
    /// </summary>
    [Collection("G2 project file")]
    public class NewProjectTests
    {
        [Fact]
        public void NewProjectHasTheDrawingAreaOfTheProjectSettings()
        {
            // The static table is saved first and put back in finally, so a failing assert cannot
            // leave later tests with only this one resource loaded.
            var resources = SynevanProject.Resources;
            try
            {
                // The stream is disposed as soon as XDocument.Load has parsed it.
                using (var stream = typeof(global::WelviRel.ProcessManager).Assembly.GetManifestResourceStream("WelviRel.Resources.Data.ProjectSettings.xml"))
                    SynevanProject.Resources = new Dictionary<EXmlResource, XDocument> { [EXmlResource.ProjectSettings] = XDocument.Load(stream) };

                var project = new SynevanProject(true);

                Assert.True(project.Boundaries.Width > 0 && project.Boundaries.Height > 0);
            }
            finally
            {
                SynevanProject.Resources = resources;
            }
        }

        [Fact]
        public void ANewMaterialHasTheFirstTypesParametersAndThoseOfATypeSetInItsPane()
        {
            // Three statics are touched here: the raw resource bytes, the parsed documents and the
            // material type library, which the test reads after InitializeResources. All three are
            // restored in finally.
            var resources = SynevanProject.XmlResources;
            var parsed = SynevanProject.Resources;
            var library = MaterialType.MaterialTypeLibrary;
            try
            {
                using (var stream = typeof(global::WelviRel.ProcessManager).Assembly.GetManifestResourceStream("WelviRel.Resources.Data.MaterialTypes.xml"))
                using (var bytes = new MemoryStream())
                {
                    // The manifest stream is copied into memory because XmlResources holds byte
                    // arrays, not streams.
                    stream.CopyTo(bytes);
                    SynevanProject.XmlResources = new Dictionary<EXmlResource, byte[]> { [EXmlResource.MaterialTypes] = bytes.ToArray() };
                }
                SynevanProject.InitializeResources();

                var material = MaterialType.MaterialTypeLibrary.First().NewMaterial("Material 1");

                Assert.Equal(MaterialType.MaterialTypeLibrary.First().Name, material.MaterialTypeName.Name);
                // Phi at 30 is what the first type in that resource gives a new material, and the
                // later check expects Phi to be gone after the type change.
                Assert.Equal(30, material.Parameters.GetValue<MaterialParameter>("Phi").ConstantValue);

                // the type row edited as the type list sets it, then saved in a .g2x and read back
                var typeRow = new global::WelviRel.MaterialTypeDescriptor(TypeDescriptor.GetProvider(material).GetTypeDescriptor(material), material)
                    .GetProperties().Cast<PropertyDescriptor>().Single(p => p.PropertyType == typeof(MaterialTypeName));
                // Setting Value through SimpleProperty edits the type the way the grid's editor
                // does, rather than assigning the property directly.
                new SimpleProperty(material, typeRow).Value = new MaterialTypeName("Rigid");
                var project = new SynevanProject(false);
                project.AddMaterial(material);
                var file = new StringWriter();
                project.SaveProject(file, false, false, false, null);
                // Reading back through the project-file tests' reader checks the saved form, not
                // only the in-memory material.
                var read = SolviVia.Tests.SynevanData.G2ProjectFileTests.Read(file.ToString()).Materials.Values.Single();

                Assert.Equal("Rigid", read.MaterialTypeName.Name);
                // After the switch Gamma is 20 and Phi is absent, so the type change replaced the
                // parameter set rather than merging the new parameters into it.
                Assert.Equal(20, read.Parameters.GetValue<MaterialParameter>("Gamma", null).ConstantValue);
                Assert.Null(read.Parameters.GetValue<MaterialParameter>("Phi", null));
            }
            finally
            {
                SynevanProject.XmlResources = resources;
                SynevanProject.Resources = parsed;
                MaterialType.MaterialTypeLibrary = library;
            }
        }
    }
}
