using SolviVia.Data;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Tools;
using SolviVia.GUI.Services;
using SolviVia.Model.Interfaces;
using Synevan.Data;
using Synevan.Shared;
using Xunit;

namespace Tests.SolviVia.GUI
{
    public class ProjectManagerTests
    {
        private class NoTrace : ITracer
        {
            public void Trace(string tag, object data = null) { }
            public void Sync() { }
        }

        [Fact]
        public void NewProjectGetsTheReadersDefaults()
        {
            var locator = new SimpleServiceLocator();
            var resources = new ResourceProvider();
            resources.Init();
            locator.Register<IResourceProvider>(() => resources);
            locator.Register<IProjectSerializer>(() => null);
            locator.Register<ITracer>(() => new NoTrace());
            locator.Register<VisualShapeRender>(() => null);
            locator.Register<FeatureRenderer>(() => null);
            locator.Register<Cleaner>(() => new Cleaner(locator));
            var manager = new ProjectManager(locator);
            locator.Register<IProjectManager>(() => manager);

            manager.New();

            Assert.Equal(5d, manager.ActiveProject.GridSpacing);
            Assert.Equal(150d, manager.ActiveProject.DomainExtent);
            Assert.Equal(EYesNo.Yes, manager.ActiveProject.ShowCoordinate);
        }
    }
}
