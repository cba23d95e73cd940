/*
 * Tests AnalysisDataService, the desktop end of the analysis pipe, by calling its handlers
 * directly with small fakes for the project manager, serializer and tracer. The tests cover how
 * incoming messages are mapped to log categories and severities, how the input request is built
 * from the serialized project and active stage, how stage data keys are applied, and how result
 * XML coming back replaces a stage's results and raises OnReceiveResults. Most fake members throw
 * NotSupportedException, so a call these tests do not expect fails at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Shared;
using global::SolviVia.Analysis.Services;
using global::SolviVia.Model;
using global::SolviVia.Model.Interfaces;
using M = global::SolviVia.Model.Common;
using global::SolviVia.Model.Results;
using Xunit;

namespace SolviVia.Tests.Analysis
{
    using Stage = global::SolviVia.Model.Stage;
    using Message = global::SolviVia.Analysis.Services.Message;

    /// <summary>
    /// The desktop side of the analysis pipe, called directly as the solver would call it.
    /// </summary>
    public class AnalysisDataServiceTests
    {
        [Fact]
        public void MessagesAreLoggedUnderTheirMappedCategoryAndSeverity()
        {
            // Message handling works with all four constructor dependencies null.
            var service = new AnalysisDataService(null, null, null, null);
            List<LogItem> received = null;
            service.OnReceiveMessages += (s, e) => received = e.ToList();
            // LogTextBuilder.Default is shared static state; clearing it first lets the count of
            // two below belong to this call alone.
            LogTextBuilder.Default.Clear();

            // Code Warn is logged under category Message with Warning severity, while code Solver
            // keeps its code as the category with Message severity.
            service.OnMessage(new[] { new Message { Code = "Warn", Text = "w" }, new Message { Code = "Solver", Text = "s" } });

            Assert.Equal("Message", received[0].Category);
            Assert.Equal(Severity.Warning, received[0].Severity);
            Assert.Equal("Solver", received[1].Category);
            Assert.Equal(Severity.Message, received[1].Severity);
            Assert.Equal(2, LogTextBuilder.Default.Items.Count());
        }

        [Fact]
        public void InputIsTheSerializedProjectAndTheActiveStage()
        {
            var manager = new ProjectManager();
            var service = new AnalysisDataService(manager, new Serializer(), null, null);

            // ProjectBytes holds exactly what the serializer wrote (the fake's 1, 2, 3), and
            // Stages holds only the active stage's GUID.
            var input = service.GetInputData();

            Assert.Equal(new[] { manager.ActiveStage.GUID }, input.Stages);
            Assert.Equal(new byte[] { 1, 2, 3 }, input.ProjectBytes);
        }

        [Fact]
        public void ExtraResultContentIsSetOnlyOnAStageWithResults()
        {
            var manager = new ProjectManager();
            var service = new AnalysisDataService(manager, null, null, null);

            // The first call comes while the stage has no Results and must not fail; the unrelated
            // key Other must not disturb the value; only the last ExtraResultContent value, z, is
            // expected to stick.
            service.SetStageData(manager.ActiveStage.GUID, "ExtraResultContent", "x");
            manager.ActiveStage.Results = new G3StageResults();
            service.SetStageData(manager.ActiveStage.GUID, "Other", "y");
            service.SetStageData(manager.ActiveStage.GUID, "ExtraResultContent", "z");

            Assert.Equal("z", manager.ActiveStage.Results.ExtraResultContent);
        }

        [Fact]
        public void ResultsComingBackReplaceTheStageResultsAndAreAnnounced()
        {
            var manager = new ProjectManager();
            var service = new AnalysisDataService(manager, null, null, new Tracer());
            Stage announced = null;
            service.OnReceiveResults += (s, stage) => announced = stage;
            var sent = new G3StageResults
            {
                Status = EAnalysisStatus.Passed,
                CriticalResults = new Dictionary<string, CriticalValue> { ["Collapse multiplier"] = new CriticalValue(1.5, "") },
            };
            // The results are serialized to XML by the data-side AnalysisResultSerializer and sent
            // as UTF-8 bytes, as the solver would send them.
            var xml = new global::SolviVia.Data.AnalysisResultSerializer().Serialize(sent).ToString();

            // The service finds the stage by StageId through FindStageById, replaces its Results
            // with the parsed ones and announces that same stage object.
            service.OnAnalysisResult(new AnalysisResultResponse { StageId = manager.ActiveStage.GUID, ResultData = System.Text.Encoding.UTF8.GetBytes(xml) });

            Assert.Same(manager.ActiveStage, announced);
            Assert.Equal(EAnalysisStatus.Passed, announced.Results.Status);
            Assert.Equal(1.5, announced.Results.CriticalResults["Collapse multiplier"].Value);
        }

        private class Tracer : ITracer
        {
            public void Trace(string tag, object data = null) { }
            public void Sync() { }
        }

        private class Serializer : IProjectSerializer
        {
            /// <summary>
            /// Writes a fixed three-byte marker in place of a project, so GetInputData's
            /// ProjectBytes can be compared exactly.
            /// </summary>
            public void Serialize(Stream stream, Project project) => stream.Write(new byte[] { 1, 2, 3 }, 0, 3);
            public Project Deserialize(Stream stream) => throw new NotSupportedException();
            public void ReadSynevanParameters(SynevanParameters paras, System.Xml.Linq.XElement parent) => throw new NotSupportedException();
        }

        private class ProjectManager : IProjectManager
        {
            /// <summary>
            /// One stage stands for the whole project; it is created with a null argument and read
            /// for its GUID.
            /// </summary>
            public Stage ActiveStage { get; set; } = new Stage(null);
            public Project ActiveProject => null;
            /// <summary>
            /// Only the active stage's GUID finds a stage; any other id gives null.
            /// </summary>
            public Stage FindStageById(Guid id) => ActiveStage.GUID == id ? ActiveStage : null;
            public void New() => throw new NotSupportedException();
            public void Open(string file) => throw new NotSupportedException();
            public void Load(string file) => throw new NotSupportedException();
            public void Close() => throw new NotSupportedException();
            public Stage CloneStage() => throw new NotSupportedException();
            public bool IsDirty { get; set; }
            public bool IsNewProject => false;
            public void Save(string file = null) => throw new NotSupportedException();
            public Stage NewStage() => throw new NotSupportedException();
            public void DeleteStage() => throw new NotSupportedException();
            public void ReloadStageParameters(Stage stage) => throw new NotSupportedException();
            public void MoveStageUp() => throw new NotSupportedException();
            public void MoveStageDown() => throw new NotSupportedException();
            public void FlagStageRun(bool allStage = false) => throw new NotSupportedException();
            public void UpdateStageStatus(Guid stageId, RunFlag flag) => throw new NotSupportedException();
            public string ProjectFile => null;
            public SynevanParameters GetProjectParameters() => throw new NotSupportedException();
            public SynevanParameters GetStageParameters(Guid id) => throw new NotSupportedException();
            public Material GetMaterialById(int id) => throw new NotSupportedException();
            public MaterialLibrary GetMaterialsByCategory(EMaterialCategory category) => throw new NotSupportedException();
#pragma warning disable 67
            /// <summary>
            /// These events are required by IProjectManager but never raised here; warning 67, an
            /// event never used, is silenced around them.
            /// </summary>
            public event M.EventHandler<Project> OnProjectLoaded;
            public event M.EventHandler<Project> OnProjectClosed;
            public event M.EventHandler<Project> BeforeProjectClosed;
            public event M.EventHandler<Stage> OnNewStage;
            public event M.EventHandler<Stage> OnDeleteStage;
            public event M.EventHandler<Stage> BeforeActiveStageChanged;
            public event M.EventHandler ActiveStageChanged;
            public event M.EventHandler OnStageOrderChanged;
            public event M.EventHandler OnFileSaved;
            public event M.EventHandler OnDirtyChanged;
#pragma warning restore 67
        }
    }
}
