/*
 * Backs the geometry ribbon tab. It turns button presses into tool starts, undo/redo calls and
 * snap and selection-mode changes for whichever stage is active when the command runs. Services
 * tied to a stage are fetched through factory delegates on each use, so switching stages needs no
 * rewiring. Snap, grid and partitioning flags live in AppContext. Selection mode is written to the
 * stage's SelectionController. The Can* flags are read live from InputLogic and reach the UI only
 * when an AppContext event, an "ExecuteCommand" message or ResetState raises their change
 * notifications.
 */
using System;
using System.Windows.Input;
using ICommand = System.Windows.Input.ICommand;
using Synevan.Shared;
using Synevan.Shared.Extensions;
using SolviVia.Common.Interfaces;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Tools;
using SolviVia.GUI.Common;
using SolviVia.GUI.Controllers;
using SolviVia.Model.Interfaces;

namespace SolviVia.GUI.ViewModels
{
  public class RibbonTabGeometryViewModel : ViewModelBase
  {
    private readonly AppContext _appContext;
    /// <summary>
    /// Returns null when there is no active stage. Undo and Redo use `?.` on it, so without a stage
    /// they do nothing.
    /// </summary>
    private readonly Func<CommandContext> _cmd;
    /// <summary>
    /// Resolved against the current ActiveStage on every call, with no null check on the stage.
    /// </summary>
    private readonly Func<Viewer3DPresenter> _presenter;
    private readonly IProjectManager _projectManager;
    private readonly IServiceLocator _serviceLocator;
    private readonly Func<SelectionController> _selection;
    private readonly InputLogic _inputLogic;

    /// <summary>
    /// Starts true and is set only by SelectionCommand. The private setter raises no change
    /// notification.
    /// </summary>
    public bool IsSelecting { get; private set; } = true;

    public RibbonTabGeometryViewModel(IServiceLocator serviceLocator) : base()
    {
      this._inputLogic      = serviceLocator.Resolve<InputLogic>();
      this._serviceLocator  = serviceLocator;
      this._projectManager  = serviceLocator.Resolve<IProjectManager>();
      this._appContext      = serviceLocator.Resolve<AppContext>();
      // The lambdas re-read ActiveStage each time they run, so a command always reaches the stage
      // that is active at click time, not the one active at construction.
      this._cmd             = () => this._projectManager.ActiveStage != null ? serviceLocator.Resolve<CommandContext>(this._projectManager.ActiveStage) : null;
      this._presenter       = () => serviceLocator.Resolve<Viewer3DPresenter>(this._projectManager.ActiveStage);
      var tool              = new Func<ToolManager>(() => serviceLocator.Resolve<ToolManager>(this._projectManager.ActiveStage));
      this._selection       = () => this._serviceLocator.Resolve<SelectionController>(this._projectManager.ActiveStage);

      // Used only by MoveCommand to choose between the shape and part move tools.
      var inputMap          = serviceLocator.Resolve<InputLogic>();
      this.BoxCommand       = new RelayCommand(() => tool().BeginTool<BoxCreator>());
      this.CylinderCommand  = new RelayCommand(() => tool().BeginTool<CylinderCreator>());
      this.ConeCommand      = new RelayCommand(() => tool().BeginTool<ConeCreator>());
      this.SphereCommand    = new RelayCommand(() => tool().BeginTool<SphereCreator>());
      this.PrismCommand     = new RelayCommand(() => tool().BeginTool<PrismCreator>());
      this.NPrismCommand    = new RelayCommand(() => tool().BeginTool<NPrismCreator>());
      this.CircleCommand    = new RelayCommand(() => tool().BeginTool<CircleCreator>());
      this.ArcCommand       = new RelayCommand(() => tool().BeginTool<ArcCreator>());
      this.RectangleCommand = new RelayCommand(() => tool().BeginTool<RectangleCreator>());
      this.VertexCommand    = new RelayCommand(() => tool().BeginTool<VertexCreator>());
      // Polyline, join, cut, copy, move, scale and rotate pass once: false. The other tools use
      // BeginTool's default.
      this.PolylineCommand  = new RelayCommand(() => tool().BeginTool<PolylineCreator>(once: false));
      this.DeleteCommand    = new RelayCommand(() => tool().BeginTool<DeleteTool>());
      this.JoinShapeCommand = new RelayCommand(() => tool().BeginTool<JoinShapeTool>(once: false));
      this.CutShapeCommand  = new RelayCommand(() => tool().BeginTool<CutShapeTool>(once: false));
      this.PartitioningCommand = new RelayCommand(() => tool().BeginTool<PartitionTool>());
      this.CopyCommand      = new RelayCommand(() => tool().BeginTool<CopyTool>(once: false));
      this.PasteCommand     = new RelayCommand(() => tool().BeginTool<PasteTool>());
      // Shape move is checked first. If neither IsMoveShape nor IsMovePart is true, the click
      // starts no tool.
      this.MoveCommand      = new RelayCommand(() => 
      {
        if(inputMap.IsMoveShape())
          tool().BeginTool<ShapeMoveTool>(once: false);
        else if(inputMap.IsMovePart())
          tool().BeginTool<PartMoveTool>(once: false);
      });
      this.ScaleCommand     = new RelayCommand(() => tool().BeginTool<ShapeScaleTool>(once: false));
      this.RotateCommand    = new RelayCommand(() => tool().BeginTool<ShapeRotateTool>(once: false));
      this.UndoCommand      = new RelayCommand(() => this._cmd()?.TryUndo());
      this.RedoCommand      = new RelayCommand(() => this._cmd()?.TryRedo());
      this.SelectionCommand = new RelayCommand(() => IsSelecting = true );

      // One selection change can alter several Can* results, so all of them are re-raised
      // together. These handlers are never unsubscribed.
      this._appContext.OnSelectionChanged    += s => { this.RaisePropertyChanged(nameof(this.CanCopy), nameof(this.CanDelete), nameof(this.CanMove), nameof(this.CanScale), nameof(this.CanRotate)); };
      this._appContext.OnClipboardChanged    += s => this.RaisePropertyChanged(nameof(this.CanPaste));
      // Any "ExecuteCommand" message may change the undo/redo stacks, so CanUndo and CanRedo are
      // re-queried from InputLogic.
      serviceLocator.Resolve<IMessenger>().Register("ExecuteCommand", c => this.RaisePropertyChanged(nameof(this.CanUndo), nameof(this.CanRedo)));
    }

    /// <summary>
    /// Lets callers refresh the undo/redo buttons when no "ExecuteCommand" message has arrived, for
    /// example after the active stage changes.
    /// </summary>
    public void ResetState()
    {
      this.RaisePropertyChanged(nameof(this.CanUndo), nameof(this.CanRedo));
    }

    public RelayCommand SelectionCommand { get; set; }

    // Geometry-Drawing commands
    #region Drawing-Commands
    public ICommand BoxCommand { get; set; }

    public ICommand CylinderCommand { get; set; }

    public ICommand ConeCommand { get; set; }

    public ICommand SphereCommand { get; set; }

    public ICommand PrismCommand { get; set; }

    public ICommand NPrismCommand { get; set; }

    public ICommand PolylineCommand { get; set; }
    public ICommand VertexCommand { get; set; }

    public ICommand CircleCommand { get; set; }

    public ICommand ArcCommand { get; set; }

    public ICommand RectangleCommand { get; set; }

    public ICommand DeleteCommand { get; set; }
    public ICommand JoinShapeCommand { get; set; }
    public ICommand CutShapeCommand { get; set; }
    public ICommand PartitioningCommand { get; set; }
    public ICommand CopyCommand { get; set; }
    public ICommand PasteCommand { get; set; }
    public ICommand RedoCommand { get; set; }
    public ICommand UndoCommand { get; set; }
    public ICommand MoveCommand { get; set; }
    public ICommand ScaleCommand { get; set; }
    public ICommand RotateCommand { get; set; }

    /// <summary>
    /// Each getter asks InputLogic again on every read and caches nothing. The bound UI updates
    /// only when a notification for that name is raised.
    /// </summary>
    public bool CanCopy => this._inputLogic.CanCopy();
    public bool CanPaste => this._inputLogic.CanPaste();

    public bool CanMove => this._inputLogic.CanMove();
    public bool CanScale => this._inputLogic.CanScale();
    public bool CanRotate => this._inputLogic.CanRotate();

    public bool CanUndo => this._inputLogic.CanUndo();
    public bool CanRedo => this._inputLogic.CanRedo();
    #endregion

    #region SnapParameters

    public bool IsAutomaticPartitioning {
      get => this._appContext.AutomaticPartitioning;
      set
      {
        // Stops when the value is unchanged, so a repeated binding write raises no redundant
        // notification.
        if (this._appContext.AutomaticPartitioning == value) return;
        this._appContext.AutomaticPartitioning = value;
        this.RaisePropertyChanged();
      }
    }

    public bool ShowGrid {
      get => this._appContext.ShowGrid;
      set
      {
        if (this._appContext.ShowGrid == value) return;
        this._appContext.ShowGrid = value;
        // Keeps the active stage's viewer in step with the stored flag. The presenter is fetched
        // only after the flag changes.
        if (value)
          this._presenter().ShowGrid();
        else
          this._presenter().HideGrid();
        this.RaisePropertyChanged();
      }
    }

    public bool SnapNone {
      // True only when no snap flag is set at all. The other snap getters each test a single flag.
      get => this._appContext.SnapMode == SnapMode.None;
      set => SetSnap(SnapMode.None, value);
    }

    public bool SnapGrid {
      get => this._appContext.SnapMode.IsSet(SnapMode.Grid);
      set => SetSnap(SnapMode.Grid, value);
    }

    public bool SnapOrtho {
      get => this._appContext.SnapMode.IsSet(SnapMode.Ortho);
      set => SetSnap(SnapMode.Ortho, value);
    }

    public bool SnapShapes {
      get => this._appContext.SnapMode.IsSet(SnapMode.Shape);
      set => SetSnap(SnapMode.Shape, value);
    }
    #endregion

    /// <summary>
    /// Enabling None clears every flag. Unchecking None is ignored, because it implies no flag to
    /// restore. Any other mode is added or removed as one flag. For example, with Grid|Ortho set,
    /// SnapOrtho = false leaves Grid, and SnapNone = true then leaves None.
    /// </summary>
    private void SetSnap(SnapMode snap, bool enable)
    {
      if (snap == SnapMode.None && enable)
        this._appContext.SnapMode = SnapMode.None;
      else if (snap == SnapMode.None && !enable)
        return;
      else
        this._appContext.SnapMode = enable ? this._appContext.SnapMode.AddFlag(snap) : this._appContext.SnapMode.RemoveFlag(snap);
      // One change can flip several checkboxes, since setting None clears Grid, Ortho and Shape,
      // and adding Grid makes SnapNone false. So all four are re-raised.
      this.RaisePropertyChanged(nameof(this.SnapNone), nameof(this.SnapGrid), nameof(this.SnapOrtho), nameof(this.SnapShapes));
    }

    #region SelectionParameters
    /// <summary>
    /// Re-raised together with the other Can* flags whenever AppContext reports a selection change.
    /// </summary>
    public bool CanDelete => this._inputLogic.CanDelete();

    public bool IsSolidMode {
      get => this._appContext.SelectMode.IsSet(SelectMode.Solid);
      set => SetSelectionMode(SelectMode.Solid, value);
    }
    public bool IsVertexMode {
      get => this._appContext.SelectMode.IsSet(SelectMode.Vertex);
      set => SetSelectionMode(SelectMode.Vertex, value);
    }
    public bool IsFaceMode {
      get => this._appContext.SelectMode.IsSet(SelectMode.Face);
      set => SetSelectionMode(SelectMode.Face, value);
    }
    public bool IsEdgeMode {
      get => this._appContext.SelectMode.IsSet(SelectMode.Edge);
      set => SetSelectionMode(SelectMode.Edge, value);
    }
    #endregion

    /// <summary>
    /// Works on the active stage's SelectionController. It builds the new flag set from the
    /// controller's current mode and writes it back only if it differs.
    /// </summary>
    private void SetSelectionMode(SelectMode mode, bool enable)
    {
      var selection = this._selection();
      var newMode = selection.SelectMode;
      // Adding a flag that is already set, or removing one that is absent, leaves newMode equal to
      // the current mode.
      if (enable && !selection.SelectMode.IsSet(mode))
        newMode = newMode.AddFlag(mode);
      if (!enable && selection.SelectMode.IsSet(mode))
        newMode = newMode.RemoveFlag(mode);
      // No write and no notifications occur when the request would not change the mode.
      if (newMode == selection.SelectMode)
        return;
      selection.SelectMode = newMode;

      // Raises all four because SelectMode is a flag set and the UI shows each flag as its own
      // toggle.
      this.RaisePropertyChanged(nameof(this.IsSolidMode), nameof(this.IsVertexMode), nameof(this.IsFaceMode), nameof(this.IsEdgeMode));
    }

  }
}
