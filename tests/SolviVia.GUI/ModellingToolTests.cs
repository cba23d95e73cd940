using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using global::SolviVia.Common;
using global::SolviVia.Common.Utils;
using global::SolviVia.Drawing.Commands;
using global::SolviVia.Drawing.Common;
using global::SolviVia.Drawing.Controllers;
using global::SolviVia.Drawing.Controls;
using global::SolviVia.Drawing.Tools;
using global::SolviVia.Data;
using global::SolviVia.GUI.Services;
using global::SolviVia.GUI.ViewModels;
using global::SolviVia.Model;
using global::SolviVia.Model.Interfaces;
using Synevan.Shared;
using Xunit;

namespace Tests.SolviVia.GUI
{
    /// <summary>
    /// The modelling tools and the file import on the kernel stand-in, resolved from the program's
    /// own container (G3Container) with a real 3-D viewer shown on a form (under Xvfb). The
    /// coordinate entry box (a WPF view model that can't load under Mono) is replaced by the
    /// clicks a tool is given, as its Click hands them on.
    /// </summary>
    [Collection("Service hosts")]
    public class ModellingToolTests : IDisposable
    {
        private readonly Form _form = new Form();
        private readonly SimpleServiceLocator _app;
        private readonly Stage _stage;

        public ModellingToolTests()
        {
            Ui.Instance = new InlineUi();
            var type = typeof(global::SolviVia.App.App).Assembly.GetType("SolviVia.App.G3Container");
            _app = (SimpleServiceLocator)Activator.CreateInstance(type, true);
            var viewer = new Viewer3D { Dock = DockStyle.Fill };
            _form.Controls.Add(viewer);
            _form.Show();
            Application.DoEvents();
            _app.Register(() => viewer);
            _app.Register<IInteractiveController>(() => new Clicks());
            // the layers the program's presenter creates at boot (the presenter's result viewer needs WPF)
            viewer.CreateZLayer("L0", "L1", "L2");
            var projects = _app.Resolve<IProjectManager>();
            projects.New();
            _stage = projects.ActiveStage;
        }

        public void Dispose() => _form.Dispose();

        private void Draw<T>(params Point3D[] clicks) where T : AbstractShapeCreator
        {
            var tool = _app.Resolve<ToolManager>(_stage).BeginTool<T>(true);
            foreach (var p in clicks)
                tool.SubmitPoint(p);
        }

        [Fact]
        public void TwoBoxesAndAnArcAreAddedToTheStage()
        {
            Draw<BoxCreator>(new Point3D(0, 0, 0), new Point3D(1, 1, 0), new Point3D(1, 1, 1));
            Draw<BoxCreator>(new Point3D(5, 0, 0), new Point3D(6, 1, 0), new Point3D(6, 1, 1));
            Assert.Equal(2, _stage.Shapes.Count());

            Draw<ArcCreator>(new Point3D(0, 0, 2), new Point3D(1, 1, 2), new Point3D(2, 0, 2));
            Assert.Equal(3, _stage.Shapes.Count());
            Assert.True(_app.Resolve<CommandContext>(_stage).CanUndo);
        }

        /// <summary>
        /// File -> Export writes the stage (empty shapes on the kernel stand-in) to a .brep file that
        /// File -> Import reads back as one step; a STEP file that exists is read too, a missing one refused.
        /// </summary>
        [Fact]
        public void AnExportedFileIsImportedBackAndAMissingOneRefused()
        {
            var import = _app.Resolve<FileImportService>();
            var commands = _app.Resolve<CommandContext>(_stage);
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            File.WriteAllText(file + ".step", "a model of our own");
            try
            {
                import.ExportFile(file + ".brep");
                Assert.False(commands.CanUndo);
                import.ImportFile(file + ".brep");
                Assert.True(commands.CanUndo);
                commands.TryUndo();
                Assert.False(commands.CanUndo);
                import.ImportFile(file + ".step");
                Assert.True(commands.CanUndo);
            }
            finally
            {
                File.Delete(file + ".step");
                File.Delete(file + ".brep");
            }

            Assert.Empty(_stage.Shapes);
            Assert.Contains("Error reading step file", Assert.Throws<Exception>(() => import.ImportFile(file + ".step")).Message);
        }

        /// <summary>
        /// A material named after its category's first type, as Materials -> New makes it, has that
        /// type's parameters and no empty row, and a stage's analysis list offers only types with
        /// stage settings. The ribbon's and the stage manager's view models hold WPF types, which
        /// Mono can't load, so the material is made as the ribbon makes it and the stage's view
        /// model gets no locator.
        /// </summary>
        [Fact]
        public void ANewMaterialHasItsTypesParametersAndEveryListedAnalysisTypeHasSettings()
        {
            var type = Synevan.Data.MaterialType.MaterialTypeLibrary.First(t => t.IsDefault && t.MaterialCategory == Synevan.Data.EMaterialCategory.Solid);
            var material = new Synevan.Data.Material { Name = "New Material 1", Category = type.MaterialCategory, MaterialTypeName = new Synevan.Data.MaterialTypeName(type.Name) };
            Assert.Equal(30d, material.Parameters.GetValue("Phi", 0d));
            Assert.DoesNotContain(TypeDescriptor.GetProperties(material).Cast<PropertyDescriptor>(), p => p.IsBrowsable && p.GetValue(material) == null);

            var settings = _app.Resolve<ResourceProvider>();
            var types = new StageViewModel(_stage, null).AnalysisItems;
            Assert.Contains(Synevan.Data.EAnalysisType.Limit, types);
            Assert.All(types, t => Assert.NotNull(settings.GetStageParameter(t)));
        }

        private class InlineUi : IUi
        {
            public void Run(Action action, bool sync = false) => action();
        }

        /// <summary>The interactive input as far as a tool reads and sets it</summary>
        private class Clicks : IInteractiveController
        {
            public bool ManualPointOnly { get; set; }
            public void Move(MouseEventData evt) { }
            public void Start() => Active = true;
            public void End() => Active = false;
            public string Label1 { set { } }
            public string Label2 { set { } }
            public EventHandler<System.Drawing.Point> OnMove { get; set; }
            public Point3D Point { get; set; }
            public double Dimension { get; set; }
            public int Number { get; set; }
            public void Show() { }
            public global::SolviVia.Model.Common.EventHandler<Point3D> OnSubmitPoint { get; set; }
            public InteractiveMode Mode { get; set; }
            public bool Active { get; private set; }
            public void Update() { }
            public void Hide() { }
        }
    }
}
