/*
 * Maps key events to commands by an exact modifier match, and tells whether each editing command
 * is enabled from the session's selection, the clipboard and the active stage's undo history. The
 * session context and command context are resolved through the locator on every call, so the
 * answers follow whichever project and stage are current.
 */
using System.Linq;
using System.Windows.Input;
using SolviVia.Drawing.Commands;
using SolviVia.Model.Interfaces;
using Synevan.Shared;

namespace SolviVia.GUI.Controllers
{
    /// <summary>
    /// The keyboard shortcuts of the program and whether the editing commands can run now.
    /// </summary>
    public class InputLogic
    {
        private readonly IServiceLocator _locator;

        public InputLogic(IServiceLocator locator)
        {
            _locator = locator;
        }

        /// <summary>
        /// Resolved on each use rather than kept, so it always reflects the current session.
        /// </summary>
        private SolviVia.Drawing.Common.AppContext Context => _locator.Resolve<SolviVia.Drawing.Common.AppContext>();

        public bool IsOpen(KeyEventArgs e) => Ctrl(e, Key.O);
        public bool IsNew(KeyEventArgs e) => Ctrl(e, Key.N);
        public bool IsSave(KeyEventArgs e) => Ctrl(e, Key.S);
        public bool IsUndo(KeyEventArgs e) => Ctrl(e, Key.Z);
        public bool IsRedo(KeyEventArgs e) => Ctrl(e, Key.Y);
        public bool IsCopy(KeyEventArgs e) => Ctrl(e, Key.C);
        public bool IsPaste(KeyEventArgs e) => Ctrl(e, Key.V);
        /// <summary>
        /// Delete counts only with no modifier held; Shift+Delete does not.
        /// </summary>
        public bool IsDelete(KeyEventArgs e) => e.Key == Key.Delete && Keyboard.Modifiers == ModifierKeys.None;
        public bool IsMoveShape(KeyEventArgs e) => Ctrl(e, Key.M);
        /// <summary>
        /// Needs Control and Shift together; plain Ctrl+M is IsMoveShape, since Ctrl demands
        /// Control alone.
        /// </summary>
        public bool IsMovePart(KeyEventArgs e) => e.Key == Key.M && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift);

        /// <summary>
        /// Moving (from the ribbon) moves whole shapes when only whole shapes are selected, and
        /// parts of shapes otherwise.
        /// </summary>
        public bool IsMoveShape() => HasSelection() && Context.Selection.All(i => i.IsEntireShape);
        /// <summary>
        /// A mixed selection of whole shapes and parts counts as a part move.
        /// </summary>
        public bool IsMovePart() => HasSelection() && !IsMoveShape();

        public bool CanCopy() => HasSelection();
        public bool CanDelete() => HasSelection();
        public bool CanMove() => HasSelection();
        public bool CanScale() => HasSelection();
        public bool CanRotate() => HasSelection();
        /// <summary>
        /// False when there is no clipboard data, no item list, or an empty list.
        /// </summary>
        public bool CanPaste() => Context.ClipboardData?.Items?.Any() == true;
        public bool CanUndo() => Commands()?.CanUndo == true;
        public bool CanRedo() => Commands()?.CanRedo == true;

        private bool HasSelection() => Context.Selection?.Any() == true;

        private CommandContext Commands()
        {
            var projectManager = _locator.Resolve<IProjectManager>();
            // Null without an active project, which makes CanUndo and CanRedo false.
            return projectManager.ActiveProject == null ? null : _locator.Resolve<CommandContext>(projectManager.ActiveStage);
        }

        /// <summary>
        /// The modifiers must equal Control exactly; Ctrl+Shift with the same key does not match.
        /// </summary>
        private static bool Ctrl(KeyEventArgs e, Key key) => e.Key == key && Keyboard.Modifiers == ModifierKeys.Control;
    }
}
