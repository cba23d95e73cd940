/*
 * Holds the one open project and its active stage, and drives every project-level change:
 * creating, opening or loading from a file, saving, closing, and adding, cloning, deleting or
 * reordering stages. These operations cancel the active tool through the cleaner, then swap or
 * edit _activeProject and _activeStage, adjust the dirty flag and raise events so views can
 * follow. _file is the path Save writes to when none is given, and it is null for projects made by
 * New or Load. Lookups such as FindStageById and the material queries read straight from the
 * active project, so one must be open.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using SolviVia.Model;
using SolviVia.Model.Common;
using SolviVia.Model.Geometry;
using SolviVia.Model.Interfaces;
using SolviVia.Drawing;
using System.Diagnostics;
using System.IO;
using SolviVia.GUI.ViewModels;
using Synevan.Data;
using Synevan.Shared;
using Synevan.Parameters;
using System.ComponentModel;
using Synevan.Localize;
using SolviVia.Drawing.Tools;

#endregion Using Directives

namespace SolviVia.GUI.Services
{
    public class ProjectManager : IProjectManager, IProjectQuery
    {
        private readonly IServiceLocator _locator;
        private readonly IProjectSerializer _projectSerializer;
        private readonly IResourceProvider _resourceProvider;
        private bool _isDirty;
        private Project _activeProject;
        private Stage _activeStage;
        private string _file;
        private readonly ITracer _tracer;
        private readonly Cleaner _cleaner;

        /// <summary>
        /// OnDirtyChanged fires only when the value actually flips, so repeated assignments of the
        /// same value, like the many IsDirty = true calls below, notify once.
        /// </summary>
        public bool IsDirty {
            get {
                return _isDirty;
            }
            set {
                var old = _isDirty;
                _isDirty = value;
                if (old != _isDirty) {
                    OnDirtyChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// All collaborators are resolved once here; the locator is kept for the view services that
        /// UpdateStageStatus and CloneStage resolve on demand.
        /// </summary>
        public ProjectManager(IServiceLocator locator)
        {
            _locator = locator;
            _projectSerializer = locator.Resolve<IProjectSerializer>();
            _resourceProvider = locator.Resolve<IResourceProvider>();
            _tracer = locator.Resolve<ITracer>();
            _cleaner = locator.Resolve<Cleaner>();
        }

        public void New()
        {
            // The same GUID is traced and stored on the project, so the trace entry can be matched
            // to it.
            var guid = Guid.NewGuid();
            _tracer.Trace("Project.New", guid);

            _cleaner.CancelActiveTool();

            // Clearing the path makes IsNewProject true, so the first Save needs an explicit file.
            _file = null;
            IsDirty = false;

            _activeProject = new Project {
                Stages = new List<Stage>(),
                Materials = _resourceProvider.GetMaterialLibrary(),
                GUID = guid,
                SaveResults = EYesNo.Yes,
                ResultLocation = EResultLocation.Local,
                // The defaults the project reader gives a file without these settings.
                GridSpacing = 5d,
                DomainExtent = 150,
                ShowCoordinate = EYesNo.Yes
            };

            // Project parameters are loaded from the project type descriptor before any stage
            // exists.
            PopulateProject(_activeProject);

            var stage = new Stage(_activeProject) {
                GUID = Guid.NewGuid(),
                Name = $"{Localizer.Tr("Stage")} 1",
                Shapes = new Shapes(),
                Parameters = new SynevanParameters(),
                DesignApproach = _resourceProvider.GetDesignApproaches().First(),
                AnalysisType = EAnalysisType.FiniteElement,
                RunFlag = RunFlag.WillRun
            };
            stage.Parameters.LoadParametersFromTypeDescriptor(_resourceProvider.GetStageParameter(stage.AnalysisType));
            // Hooks AnalysisType changes so the stage's parameters are rebuilt for a new analysis
            // type.
            RegisterNewStage(stage);
            PopulateStage(stage);

            _activeProject.Stages.Add(stage);
            // The new project has exactly one stage, which becomes active before OnProjectLoaded
            // fires so handlers see a complete state.
            _activeStage = _activeProject.Stages.First();

            OnProjectLoaded?.Invoke(this, _activeProject);
            _tracer.Trace("ActiveStage", $"{_activeStage.GUID}: {_activeStage.Name}");
        }

        private void RegisterNewStage(Stage stage)
        {
            // The handler replaces the parameter set with an empty one before refilling it, so
            // values from the previous analysis type do not linger. Only New, NewStage and
            // CloneStage attach it.
            stage.PropertyChanged += (s, a) => {
                if (a.PropertyName == "AnalysisType") {
                    stage.Parameters = new SynevanParameters();
                    PopulateStage(stage);
                }
            };
        }

        private void PopulateProject(Project project)
        {
            project.Parameters.LoadParametersFromTypeDescriptor(_resourceProvider.GetProjectParameter());
        }

        private void PopulateStage(Stage stage)
        {
            stage.Parameters.LoadParametersFromTypeDescriptor(_resourceProvider.GetStageParameter(stage.AnalysisType));
        }

        public void Open(string file)
        {
            _tracer.Trace("Project.Open", file);

            _cleaner.CancelActiveTool();

            using (var fs = File.OpenRead(file)) {
                // The stream is closed right after reading; the first stored stage becomes active,
                // so the file must hold at least one stage or First throws.
                _activeProject = _projectSerializer.Deserialize(fs);
            }
            _activeStage = _activeProject.Stages.First();
            _file = file;

            IsDirty = false;
            OnProjectLoaded?.Invoke(this, _activeProject);
            _tracer.Trace("ActiveStage", $"{_activeStage.GUID}: {_activeStage.Name}");
        }

        /// <summary>
        /// Reads a file exactly like Open but leaves _file null, so the result counts as a new
        /// project and Save without a path throws until a path is given.
        /// </summary>
        public void Load(string file)
        {
            _tracer.Trace("Project.Load", file);

            _cleaner.CancelActiveTool();

            using (var fs = File.OpenRead(file)) {
                _activeProject = _projectSerializer.Deserialize(fs);
            }
            _activeStage = _activeProject.Stages.First();
            _file = null;

            IsDirty = false;
            OnProjectLoaded?.Invoke(this, _activeProject);
            _tracer.Trace("ActiveStage", $"{_activeStage.GUID}: {_activeStage.Name}");
        }

        public Project ActiveProject { 
            get {
                return _activeProject;
            } 
        }

        public bool IsNewProject {
            get {
                return _file == null;
            }
        }

        public void Save(string file = null)
        {
            _tracer.Trace("Project.Save", file);

            _cleaner.CancelActiveTool();

            // An omitted path falls back to the path of the last Open or Save.
            if (file == null) {
                file = _file;
            }

            // Both null means the project was never tied to a file; callers must ask for a path
            // first.
            if (file == null) {
                throw new Exception("Should be save as case. Expect input file path");
            }

            // File.Create overwrites any existing file; _file is updated only after serialization
            // returns, so a failing write keeps the previous path.
            using (var fs = File.Create(file)) {
                _projectSerializer.Serialize(fs, _activeProject);
            }
            _file = file;

            IsDirty = false;
            OnFileSaved?.Invoke(this);
        }

        public void DeleteStage()
        {
            _tracer.Trace($"Project.DeleteStage {_activeStage.GUID}");

            _cleaner.CancelActiveTool();

            var ds = _activeStage;
            var index = _activeProject.Stages.IndexOf(ds);
            _activeProject.Stages.Remove(ds);
            
            // Stages that continued from the deleted one lose that link, so none refers to a stage
            // no longer in the list.
            foreach(var stage in _activeProject.Stages){
                if (stage.StartFrom == ds) stage.StartFrom = null;
            }

            // Chooses the stage before the deleted one, or the new first stage when the first was
            // deleted. With A, B, C, D and C (index 2) deleted, the list is A, B, D and index 1
            // selects B; deleting A keeps index 0 and selects B.
            if (index > 0) index--;

            // OnDeleteStage runs while _activeStage still holds the deleted stage; the new active
            // stage is set afterwards and announced with ActiveStageChanged.
            OnDeleteStage?.Invoke(this, ds);
            _activeStage = _activeProject.Stages[index];

            IsDirty = true;
            ActiveStageChanged?.Invoke(this);
        }

        /// <summary>
        /// Refills the stage's existing parameter set for its current analysis type, without
        /// replacing the set as the AnalysisType handler does.
        /// </summary>
        public void ReloadStageParameters(Stage stage)
        {
            stage.Parameters.LoadParametersFromTypeDescriptor(_resourceProvider.GetStageParameter(stage.AnalysisType));
        }

        public void UpdateStageStatus(Guid stageId, RunFlag flag)
        {
            // The id must belong to a stage of the active project; First throws
            // InvalidOperationException otherwise.
            Stage stage = ActiveProject.Stages.First(s => s.GUID == stageId);
            stage.RunFlag = flag;

            // Without results only RunFlag changes. Flags not listed below, such as WillRun, leave
            // Results.Status as it is.
            if (stage.Results != null) {
                switch (flag) {
                    case RunFlag.NotRun: stage.Results.Status = EAnalysisStatus.NotRun; break;
                    case RunFlag.WillRunLater: stage.Results.Status = EAnalysisStatus.Partial; break;
                    case RunFlag.Failed: stage.Results.Status = EAnalysisStatus.Failed; break;
                    case RunFlag.FinishedSuccess: stage.Results.Status = EAnalysisStatus.Success; break;
                    default: break;
                }

                // The result viewer's status text is refreshed only for the active stage, for a
                // flag other than NotRun, and while the ribbon shows the result tab.
                if (stage == ActiveStage && flag != RunFlag.NotRun && _locator.Resolve<RibbonControlViewModel>().ShowResultTab) {
                    _locator.Resolve<SolviVia.Drawing.Controls.VtkResultViewer>().UpdateResultStatusText(true);
                }
            }
        }

        /// <summary>
        /// Marks the project dirty and asks either every stage or only the active stage to update
        /// its result status.
        /// </summary>
        public void FlagStageRun(bool allStage = false)
        {
            IsDirty = true;
            if(allStage){
                _activeProject.Stages.ForEach((a) => {
                    a.UpdateChangeResultStatus();
                });
            }else{
                ActiveStage.UpdateChangeResultStatus();
            }
        }

        public string ProjectFile { 
            get {
                return _file;
            } 
        }

        public event SolviVia.Model.Common.EventHandler<Project> OnProjectLoaded;
        public event SolviVia.Model.Common.EventHandler<Project> OnProjectClosed;
        public event SolviVia.Model.Common.EventHandler<Project> BeforeProjectClosed;
        public event SolviVia.Model.Common.EventHandler<Stage> OnNewStage;
        public event SolviVia.Model.Common.EventHandler<Stage> OnDeleteStage;
        public event SolviVia.Model.Common.EventHandler<Stage> BeforeActiveStageChanged;
        public event SolviVia.Model.Common.EventHandler ActiveStageChanged;
        public event SolviVia.Model.Common.EventHandler OnStageOrderChanged;
        public event SolviVia.Model.Common.EventHandler OnFileSaved;
        public event SolviVia.Model.Common.EventHandler OnDirtyChanged;

        public void MoveStageUp()
        {
            _cleaner.CancelActiveTool();

            var i = _activeProject.Stages.IndexOf(_activeStage);
            // The first stage cannot move up; the tool is cancelled even when nothing moves.
            if (i == 0) return;

            _tracer.Trace("Project.MoveStageUp");

            // Removing and then inserting one slot earlier swaps the stage with its predecessor:
            // A, B, C with C active becomes A, B and then A, C, B. The active stage stays the same
            // object.
            _activeProject.Stages.Remove(_activeStage);
            _activeProject.Stages.Insert(i - 1, _activeStage);

            IsDirty = true;
            OnStageOrderChanged?.Invoke(this);
        }

        public void MoveStageDown()
        {
            _cleaner.CancelActiveTool();

            var i = _activeProject.Stages.IndexOf(_activeStage);
            // The last stage cannot move down.
            if (i == _activeProject.Stages.Count - 1) return;

            _tracer.Trace("Project.MoveStageDown");

            // The removal shifts later stages left, so inserting at i + 1 lands one slot further
            // down: A, B, C with A active becomes B, C and then B, A, C.
            _activeProject.Stages.Remove(_activeStage);
            _activeProject.Stages.Insert(i + 1, _activeStage);

            IsDirty = true;
            OnStageOrderChanged?.Invoke(this);
        }

        public Stage NewStage()
        {
            var guid = Guid.NewGuid();
            _tracer.Trace("Project.NewStage", guid);

            _cleaner.CancelActiveTool();

            var s = new Stage(ActiveProject) {
                GUID = guid,
                Name = NewStageName(),
                Shapes = new Shapes(),
                Parameters = new SynevanParameters(),
                DesignApproach = _resourceProvider.GetDesignApproaches().First(),
                AnalysisType = EAnalysisType.FiniteElement,
                RunFlag = RunFlag.WillRun
            };

            // Wires the AnalysisType handler and fills parameters for the finite element default
            // before the stage is shown.
            RegisterNewStage(s);
            PopulateStage(s);

            // The new stage goes directly after the active one and becomes active;
            // BeforeActiveStageChanged still receives the old stage.
            var i = _activeProject.Stages.IndexOf(_activeStage);
            _activeProject.Stages.Insert(i + 1, s);
            BeforeActiveStageChanged?.Invoke(this, _activeStage);
            _activeStage = s;

            IsDirty = true;
            // OnNewStage passes the insertion index in the sender position, so handlers can place
            // the stage without searching the list.
            OnNewStage?.Invoke(i + 1, s);
            ActiveStageChanged?.Invoke(this);
            _tracer.Trace("ActiveStage", $"{_activeStage.GUID}: {_activeStage.Name}");

            return s;
        }

        public Stage CloneStage()
        {
            _tracer.Trace("Project.CloneStage");

            _cleaner.CancelActiveTool();

            var i = _activeProject.Stages.IndexOf(_activeStage);
            // The clone gets a fresh name and the AnalysisType handler but is not repopulated, so
            // it keeps the parameters Clone gave it.
            var s = _activeStage.Clone();
            s.Name = NewStageName();

            RegisterNewStage(s);

            _activeProject.Stages.Insert(i + 1, s);
            BeforeActiveStageChanged?.Invoke(this, _activeStage);
            _activeStage = s;

            IsDirty = true;
            OnNewStage?.Invoke(i + 1, s);
            ActiveStageChanged?.Invoke(this);
            // Shape mapping runs after the clone is inserted, made active and announced; the
            // mapper is resolved with the stage as an argument.
            _locator.Resolve<SolviVia.Data.ShapeMapper>(s).Map(s);
            _tracer.Trace("ActiveStage", $"{_activeStage.GUID}: {_activeStage.Name}");

            return s;
        }

        private string NewStageName()
        {
            // Takes the number after the last space, colon, dash or dot of each name; names
            // without a number count as 0 and empty names as -1. Names Stage 1, Stage 3 and Soil
            // give 1, 3 and 0, so the maximum 3 yields Stage 4.
            var i = _activeProject.Stages.Select(s => 
            { 
                if (string.IsNullOrEmpty(s.Name)) return -1;
                int.TryParse(s.Name.Split(new[] { ' ', ':', '-', '.' }).Last().Trim(), out int x ); 
                return x;
            }).Max();

            // When no name ends in a positive number the count is used instead: two stages named A
            // and B give Stage 3.
            if (i <= 0) 
            {
                i = _activeProject.Stages.Count + 1;
            }
            else
            {
                i++;
            }

            return $"Stage {i}";
        }

        public void Close()
        {
            _tracer.Trace("Project.Close", _activeProject.GUID);

            _cleaner.CancelActiveTool();

            // BeforeProjectClosed fires while the project is still active; OnProjectClosed gets
            // the old project after both fields are null.
            BeforeProjectClosed?.Invoke(this, _activeProject);
            var old = _activeProject;
            _activeProject = null;
            _activeStage = null;

            IsDirty = false;
            OnProjectClosed?.Invoke(this, old);
        }

        public Stage ActiveStage { 
            get {
                return _activeStage;
            } 
            set {
                // Assigning the current stage does nothing; a real switch cancels the tool,
                // notifies before and after, and marks the project dirty.
                if (_activeStage != value){
                    BeforeActiveStageChanged?.Invoke(this, _activeStage);
                    _cleaner.CancelActiveTool();
                    _activeStage = value;
                    IsDirty = true;
                    ActiveStageChanged?.Invoke(this);
                    _tracer.Trace("ActiveStage", $"{_activeStage.GUID}: {_activeStage.Name}");
                }
            } 
        }

        public Stage FindStageById(Guid id)
        {
            // Throws InvalidOperationException when no stage has the id.
            return _activeProject.Stages.First(s => s.GUID == id);
        }

        public SynevanParameters GetProjectParameters()
        {
            return _activeProject.Parameters;
        }

        public SynevanParameters GetStageParameters(Guid id)
        {
            return FindStageById(id).Parameters;
        }

        public Material GetMaterialById(int id)
        {
            // id is looked up as a key of the material library, the same keys
            // GetMaterialsByCategory copies.
            return _activeProject.Materials[id];
        }

        public MaterialLibrary GetMaterialsByCategory(EMaterialCategory category)
        {
            // Builds a new library holding the matching materials under their original keys, so
            // ids stay valid in the result; the project's library is not changed.
            var lib = new MaterialLibrary();

            foreach (var m in _activeProject.Materials.Where(m => m.Value.Category == category)) {
                lib.Add(m.Key, m.Value);
            }

            return lib;
        }
    }
}
