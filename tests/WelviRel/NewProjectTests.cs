using System.Collections.Generic;
using System.Xml.Linq;
using Synevan.Data;
using Xunit;

namespace SolviVia.Tests.WelviRel
{
    /// <summary>
    /// A new project takes its drawing area (Boundaries, the size its stages' canvases are made
    /// with) from WelviRel's ProjectSettings resource
    /// </summary>
    [Collection("G2 project file")]
    public class NewProjectTests
    {
        [Fact]
        public void NewProjectHasTheDrawingAreaOfTheProjectSettings()
        {
            var resources = SynevanProject.Resources;
            try
            {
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
    }
}
