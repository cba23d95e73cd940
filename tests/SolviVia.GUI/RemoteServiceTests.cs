using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using global::SolviVia.Analysis.Services;
using global::SolviVia.Common;
using global::SolviVia.Common.Extensions;
using global::SolviVia.Common.Helpers;
using global::SolviVia.Common.Utils;
using global::SolviVia.Drawing.Commands;
using global::SolviVia.Drawing.Common;
using global::SolviVia.Drawing.Controllers;
using global::SolviVia.Drawing.Controls;
using global::SolviVia.Model.Interfaces;
using global::SolviVia.RemoteAPI;
using global::SolviVia.RemoteAPI.Contracts;
using Synevan.Data;
using Synevan.Shared;
using Material = Synevan.Data.Material;
using AppContext = global::SolviVia.Drawing.Common.AppContext;
using Xunit;

namespace Tests.SolviVia.GUI
{
    /// <summary>
    /// The remote service called directly (no WCF), resolved from the program's own container
    /// (G3Container) with its project manager, serializer, stage containers, commands and analysis
    /// data service. What needs a window is replaced: RemoteGUI can't load under Mono (its
    /// StageManagerViewModel field holds a WPF ProgressDialog, the material ribbon's view models a
    /// WPF Brush), so ProgramSide does each of its steps as the view model it calls ends in. No
    /// viewer can be made (no WinForms display, and the kernel stand-in makes no view): the shape
    /// renderer gets none, the feature renderer one without a window (it only subscribes to its
    /// zoom events); the progress plots, drawn in the WPF progress dialog, get no plot service.
    /// </summary>
    // Mono's WCF opens service hosts unsafely in parallel: the tests that open one run one at a time.
    [Collection("Service hosts")]
    public class RemoteServiceTests
    {
        private readonly SimpleServiceLocator _app;
        private readonly IRemoteService _service;
        private readonly IProjectManager _projects;

        public RemoteServiceTests()
        {
            Ui.Instance = new InlineUi();
            var type = typeof(global::SolviVia.App.App).Assembly.GetType("SolviVia.App.G3Container");
            _app = (SimpleServiceLocator)Activator.CreateInstance(type, true);
            _app.Register(() => (Viewer3D)FormatterServices.GetUninitializedObject(typeof(Viewer3D)));
            _app.Register(() => new VisualShapeRender(null, _app.Resolve<AppContext>(), null));
            _app.Register<IAnalysisPlotService>(() => null);
            _app.Register<IRemoteGUI>(() => new ProgramSide(_app));

            _service = _app.Resolve<IRemoteService>();
            _projects = _app.Resolve<IProjectManager>();
            _service.NewProject("Remote");
        }

        [Fact]
        public void ProjectAndStagePropertiesAreSetAndReadBack()
        {
            Assert.Equal("Remote", _service.GetProjectProperties().Single(i => i.Name == "Name").Value);

            var stage = _service.NewStage("Excavation");
            _service.SetStageProperties(new[]
            {
                new Property { Name = "Name", Value = "Excavation 2" },
                new Property { Name = "StartElements", Value = "2500" },
            });

            var read = _service.GetStageProperties();
            Assert.Equal("Excavation 2", read.Single(i => i.Name == "Name").Value);
            Assert.Equal("2500", read.Single(i => i.Name == "StartElements").Value);
            Assert.Equal(2500, _projects.ActiveStage.Parameters.GetValue<int>("StartElements"));
            Assert.Equal(new[] { "Stage 1", "Excavation 2" }, _service.ListStages().Select(i => i.Name));
            Assert.Equal(stage.Id, _service.CurrentStage().Id);

            // A name that is neither the stage's nor a parameter is refused.
            Assert.Throws<ArgumentException>(() => _service.SetStageProperties(new[] { new Property { Name = "Nothing", Value = "1" } }));
        }

        [Fact]
        public void MaterialsAreListedAndCreated()
        {
            var listed = _service.GetMaterials();
            Assert.Equal(new[] { "Soil", "Rigid" }, listed.Select(i => i.Name));
            Assert.Equal("Mohr-Coulomb", listed[0].Type);
            Assert.Equal("5", _service.GetMaterialProperties(listed[0]).Single(i => i.Name == "c").Value);

            var clay = _service.CreateMaterial(MaterialCategory.Solids, "Clay");
            _service.SetMaterialProperties(clay, new[] { new Property { Name = "Name", Value = "Soft clay" } });

            var read = _service.GetMaterial(clay.Id);
            Assert.Equal("Soft clay", read.Name);
            Assert.Equal(MaterialCategory.Solids, read.Category);
            Assert.Equal(3, _service.GetMaterials().Length);
        }

        /// <summary>
        /// On the kernel stand-in every shape is empty (a topology with no parts). The
        /// Create* operations can't finish under Mono: AddShapeCommand shows each new shape, and
        /// the shape visual reads the screen metrics from WPF's SystemParameters. The shapes are
        /// put on the stage as an opened project holds them; deleting runs the stage's commands.
        /// </summary>
        [Fact]
        public void StageShapesAreFoundByIdAndDeleted()
        {
            var stage = _projects.ActiveStage;
            foreach (var topo in new[] { TopoHelper.CreateBox(new Point3D(), 1, 2, 3), TopoHelper.CreateSphere(new Point3D(), 1), TopoHelper.CreateSphere(new Point3D(5, 0, 0), 1) })
                stage.Shapes.Add(new global::SolviVia.Model.Geometry.Shape(topo, stage));
            var ids = stage.Shapes.Select(i => new Shape { Id = i.SysId }).ToArray();
            Assert.Empty(stage.Shapes.First().Topo.GetParts(VelreNex.OCTopAbs_ShapeEnum.OCTopAbs_FACE));

            _service.DeleteShapes(ids.Skip(1).ToArray());
            Assert.Equal(new[] { ids[0].Id }, stage.Shapes.Select(i => i.SysId));
            _service.DeleteShape(ids[0]);
            Assert.Empty(stage.Shapes);

            Assert.True(_app.Resolve<CommandContext>(stage).CanUndo);
        }

        [Fact]
        public void AnalysisRunEndsInTheLicenceRefusal()
        {
            _service.SetStageProperties(new[] { new Property { Name = "AnalysisType", Value = "LimitAnalysis" } });
            var result = _service.RunAnalysis();

            var logs = _service.QueryAnalysisExecution().Logs.Items;
            Assert.Contains(logs, i => i.Contains("No licence allows this protected method to run"));
            Assert.Equal(logs, result.Execution.Logs.Items);
            Assert.Null(result.StageResult);
        }

        /// <summary>
        /// The panel's button opens the host on this process' named pipe and reports where it
        /// listens. (Mono opens the listener, but its named-pipe client has no duplex session
        /// channel, so no call over WCF is made here.)
        /// </summary>
        [Fact]
        public void PanelOpensTheHostAndReportsItsAddress()
        {
            var dialogs = new Dialogs();
            var host = new global::SolviVia.GUI.RemoteServiceHost(_app);
            new global::SolviVia.GUI.Views.RibbonRemoteControlPanelDataContext(dialogs, host).OpenCommand.Execute(null);

            Assert.Equal(new Uri("net.pipe://localhost/SolviVia/" + Process.GetCurrentProcess().Id), host.Address);
            Assert.Equal(new[] { "Remote automation listens at " + host.Address }, dialogs.Shown);
        }

        /// <summary>
        /// The host is opened from a ribbon button, on the window's thread: the service's
        /// operations are not bound to that thread's synchronization context, so a waiting
        /// RunAnalysis holds neither the window nor the queries behind it.
        /// </summary>
        [Fact]
        public void OperationsRunOffTheOpeningThreadsSynchronizationContext()
        {
            var behaviour = (System.ServiceModel.ServiceBehaviorAttribute)Attribute.GetCustomAttribute(
                typeof(global::SolviVia.GUI.Services.RemoteService), typeof(System.ServiceModel.ServiceBehaviorAttribute));

            Assert.False(behaviour.UseSynchronizationContext);
        }

        private class Dialogs : IDialogSystem
        {
            public readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();
            public void ShowError(string message) => Shown.Add(message);
            public void ShowLicenseRestriction(string message) => Shown.Add(message);
            public void ShowWarn(string message) => Shown.Add(message);
            public void ShowCustomWarn(string message, string title) => Shown.Add(message);
            public bool ShowConfirm(string message) => throw new NotSupportedException();
        }

        private class InlineUi : IUi
        {
            public void Run(Action action, bool sync = false) => action();
        }

        /// <summary>
        /// The program's side as far as it runs without WPF: stage and project steps on the project
        /// manager (as StageManagerViewModel's commands do), materials as the material ribbon makes
        /// them, and a run as the launcher starts it: the engine program takes the data service's
        /// input and its lines come back to the data service as over the pipe.
        /// </summary>
        private class ProgramSide : IRemoteGUI
        {
            private readonly IProjectManager _projects;
            private readonly AnalysisDataService _data;

            public ProgramSide(IServiceLocator app)
            {
                _projects = app.Resolve<IProjectManager>();
                _data = app.Resolve<AnalysisDataService>();
                _data.OnReceiveMessages += (s, e) => OnMessages?.Invoke(this, e.Select(i => $"[{i.Category}][{i.Severity}]: {i.Text}").ToArray());
                _data.OnAnalysisComplete += (s, e) => OnComplete?.Invoke(this);
            }

            public event global::SolviVia.Model.Common.EventHandler<string[]> OnMessages;
            public event global::SolviVia.Model.Common.EventHandler OnComplete;

            public void UiRun(Action t) => t();
            public T UiRun<T>(Func<T> t) => t();

            public void Reset()
            {
                if (_projects.ActiveProject != null) _projects.Close();
                _projects.New();
            }

            public void NewStage() => _projects.NewStage();
            public Material[] GetMaterials() => _projects.ActiveProject.Materials.Values.ToArray();

            public Material NewMaterial(EMaterialCategory category, string name)
            {
                var type = MaterialType.MaterialTypeLibrary.First(i => i.IsDefault && i.MaterialCategory == category);
                var material = new Material { Name = name, Category = category, ID = _projects.ActiveProject.Materials.Max(i => i.Key) + 1, MaterialTypeName = new MaterialTypeName(type.Name) };
                _projects.ActiveProject.Materials[material.ID] = material;
                return material;
            }

            public void RunAnalysis()
            {
                var input = Path.GetTempFileName() + ".g3x";
                File.WriteAllBytes(input, _data.GetInputData().ProjectBytes);
                Task.Run(() =>
                {
                    var info = new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(typeof(RemoteServiceTests).Assembly.Location), "SolviviaCmd.exe") + "\" \"" + input + "\"")
                    {
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                    };
                    try
                    {
                        using (var process = Process.Start(info))
                        {
                            string line;
                            while ((line = process.StandardOutput.ReadLine()) != null)
                                _data.OnMessage(new[] { new global::SolviVia.Analysis.Services.Message { Code = "Log", Text = line } });
                        }
                    }
                    finally
                    {
                        File.Delete(input);
                        _data.OnComplete();
                    }
                });
            }

            public void RefreshProjectProperties() { }
            public void RefreshStagePresentation() { }
            public void RefreshMaterialRibbon(int materialId) { }
            public void ClearSelection() { }
            public void OpenFile(string file) => throw new NotSupportedException();
            public void SaveFile(string file) => throw new NotSupportedException();
            public void CloneStage() => throw new NotSupportedException();
            public void DeleteStage() => throw new NotSupportedException();
            public void SelectStage(Guid stageid) => throw new NotSupportedException();
            public Material CloneMaterial(int materialId) => throw new NotSupportedException();
            public void DeleteMaterial(int materialId) => throw new NotSupportedException();
            public void SetSelection(VelreNex.OCTopoDS_Shape[] shapes) => throw new NotSupportedException();
            public void AddFeature(global::SolviVia.Model.Features.D3Feature feature) => throw new NotSupportedException();
            public void Repaint() => throw new NotSupportedException();
            public void ZoomAll() => throw new NotSupportedException();
            public void CloseAnalysisDialog() => throw new NotSupportedException();
            public void RenderResult(RenderResultRequest request) => throw new NotSupportedException();
            public void Deformation(DeformationRequest request) => throw new NotSupportedException();
            public void ClipResult(Axis plane) => throw new NotSupportedException();
            public void SliceResult(Axis plane) => throw new NotSupportedException();
            public void ClearClipSlice() => throw new NotSupportedException();
        }
    }
}
