/*
 * Runs commands and keeps an undo list and a redo list. Execute runs a command and marks the
 * project dirty. It clears the redo list unless a redo is in progress, and records the command
 * only if it can be undone. It then refreshes the stage result status and broadcasts
 * "ExecuteCommand". TryUndo moves the last recorded command to the redo list. TryRedo sends the
 * last redo back through Execute, which records it for undo again.
 */
using Synevan;
using Synevan.Shared;
using SolviVia.Drawing.Controllers;
using SolviVia.Common.Interfaces;
using SolviVia.Model;
using SolviVia.Model.Geometry;
using System.Collections.Generic;
using System.Linq;
using SolviVia.Model.Interfaces;
using SolviVia.Drawing.Controls;
using Synevan.Common.Extensions;

namespace SolviVia.Drawing.Commands
{
    public class CommandContext
    {
        #region Properties

        public bool CanUndo
        {
            get { return _commands.Count != 0; }
        }
        public bool CanRedo
        {
            get { return _redos.Count != 0; }
        }
        #endregion

        #region Fields
        private readonly List<IUndoCommand> _commands = new List<IUndoCommand>();
        private readonly List<IUndoCommand> _redos = new List<IUndoCommand>();
        private readonly IServiceLocator _locator;
        private readonly IMessenger _messenger;
        private readonly IProjectManager _projectManager;
        private readonly ITracer _tracer;
        private bool _redoing;
        #endregion

        #region Method

        public CommandContext(IServiceLocator locator, IMessenger messenger)
        {
            // The locator must be set before the Resolve calls below, since Resolve reads it.
            _locator = locator;
            _tracer = Resolve<ITracer>();
            _projectManager = Resolve<IProjectManager>();
            _messenger = messenger;
        }

        public void Execute(ICommand cmd)
        {
            _tracer.Trace("Command.Execute", cmd);
            // The project is marked dirty before the command runs, so a command that throws still
            // leaves it dirty but is not recorded.
            _projectManager.IsDirty = true;

            cmd.Execute(this);

            // A new command ends the redo history; during TryRedo the flag keeps the other pending
            // redos.
            if (!_redoing)
            {
                _redos.Clear();
            }

            // Plain ICommand instances run but are never recorded, so they cannot be undone.
            if (cmd is IUndoCommand undoCommand)
            {
                _commands.Add(undoCommand);
            }

            SwitchStageRun(cmd);

            _messenger.Broadcast("ExecuteCommand", cmd);
        }

        /// <summary>
        /// Returns false and does nothing, not even marking the project dirty, when every argument
        /// is null or none are given.
        /// </summary>
        public bool ExecuteAll(params IUndoCommand[] cmds)
        {
            var cmd = Cmd.Sequence(cmds);
            if (cmd != null)
            {
                Execute(cmd);
            }
            return cmd != null;
        }

        public void TryUndo()
        {
            if (_commands.Count == 0)
            {
                return;
            }
            var cmd = _commands.Last().As<IUndoCommand>(true);
            _tracer.Trace("Command.Undo", cmd);
            _projectManager.IsDirty = true;
            cmd.ExecuteUndo(this);
            _commands.Remove(cmd);
            _redos.Add(cmd);
            SwitchStageRun(cmd);
            Resolve<Viewer3D>().Redraw();
            _messenger.Broadcast("ExecuteCommand", cmd);
        }

        /// <summary>
        /// Commands without IChangeStageRunState always refresh the status; commands with it
        /// refresh only when ChangedStageRun is true.
        /// </summary>
        private void SwitchStageRun(ICommand cmd)
        {
            if (cmd is IChangeStageRunState)
            {
                if (cmd.As<IChangeStageRunState>(true).ChangedStageRun)
                {
                    Resolve<Stage>().UpdateChangeResultStatus();
                }
            }
            else
            {
                Resolve<Stage>().UpdateChangeResultStatus();
            }
        }

        public void TryRedo()
        {
            if (_redos.Count == 0)
            {
                return;
            }
            var cmd = _redos.Last().As<IUndoCommand>(true);
            _redos.Remove(cmd);
            // Execute below pushes the command back onto the undo list and broadcasts it; the flag
            // stops it from clearing the other redos.
            _redoing = true;
            _tracer.Trace("Command.Redo", cmd);
            Execute(cmd);
            _redoing = false;
            SwitchStageRun(cmd);
            Resolve<Viewer3D>().Redraw();
        }

        public T Resolve<T>()
        {
            return _locator.Resolve<T>();
        }
        #endregion
    }
}
