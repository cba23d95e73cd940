/*
 * Maps key events on a UI element to project and drawing actions. Listen routes both KeyDown and
 * KeyUp into HandleKeyEvent, where the first matching shortcut wins and returns. On key down it
 * tries the open, new and save menu shortcuts, then undo and redo on the active stage's command
 * context. On key up it starts a drawing tool through the active stage's ToolManager.
 */
using System.Windows;
using System.Windows.Input;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Tools;
using SolviVia.Model.Interfaces;
using Synevan.Shared;

namespace SolviVia.GUI.Controllers
{
    public class KeyboardController
    {
        private readonly IServiceLocator _locator;
        private readonly IProjectManager _projectManager;
        private readonly InputLogic _inputLogic;
        private readonly IMenuCommands _menuCommands;

        public KeyboardController(IServiceLocator locator, IProjectManager projectManager)
        {
            _locator = locator;
            _projectManager = projectManager;

            _inputLogic = _locator.Resolve<InputLogic>();
            // May come back null; the menu shortcuts are then skipped and the other keys still
            // work.
            _menuCommands = _locator.Resolve<IMenuCommands>();
        }

        public void Listen(UIElement ui)
        {
            ui.KeyDown += KeyDown;
            ui.KeyUp += KeyUp;
        }

        void KeyDown(object sender, KeyEventArgs ev)
        {
           HandleKeyEvent(ev, true);
        }

        void KeyUp(object sender, KeyEventArgs ev)
        {
            HandleKeyEvent(ev, false);
        }

        void HandleKeyEvent(KeyEventArgs ev, bool down)
        {
            if (ev.Handled) return;
            // The event is marked handled up front so every early return leaves it handled; the
            // flag is cleared at the end only when no shortcut matched, letting other listeners
            // see that key.
            ev.Handled = true;
            if (down)
            {
                if (_menuCommands != null)
                {
                    if (_inputLogic.IsOpen(ev)) { _menuCommands.RequestOpenProject(); return; }
                    if (_inputLogic.IsNew(ev)) { _menuCommands.RequestNewProject(); return; }
                    if (_inputLogic.IsSave(ev)) { _menuCommands.RequestSaveProject(); return; }
                }

                // Undo and redo need an open project, because the command context is resolved per
                // stage, keyed by the active stage.
                if (_projectManager.ActiveProject != null)
                {
                    var context = _locator.Resolve<CommandContext>(_projectManager.ActiveStage);
                    if (_inputLogic.IsUndo(ev)) { context.TryUndo(); return; }
                    if (_inputLogic.IsRedo(ev)) { context.TryRedo(); return; }
                }
            }
            else
            {
                // Tool shortcuts act on key up, so holding a key starts its tool once on release
                // rather than on every key-down repeat.
                var tools = _locator.Resolve<ToolManager>(_projectManager.ActiveStage);
                if (_inputLogic.IsDelete(ev)) { tools.BeginTool<DeleteTool>(); return; }
                if (_inputLogic.IsCopy(ev)) { tools.BeginTool<CopyTool>(true); return; }
                if (_inputLogic.IsPaste(ev)) { tools.BeginTool<PasteTool>(); return; }
                if (_inputLogic.IsMoveShape(ev)) { tools.BeginTool<ShapeMoveTool>(true); return; }
                if (_inputLogic.IsMovePart(ev)) { tools.BeginTool<PartMoveTool>(true); return; }
            }
            ev.Handled = false;
        }
    }
}
