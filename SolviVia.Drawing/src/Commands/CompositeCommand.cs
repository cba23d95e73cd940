/*
 * Runs a fixed array of child undo commands as one step: Execute goes from first to last, and
 * ExecuteUndo goes from last to first.
 */
using Synevan;
using Synevan.Common.Extensions;

namespace SolviVia.Drawing.Commands
{
    public class CompositeCommand : IUndoCommand, IChangeStageRunState
    {
        #region Properties

        public IUndoCommand[] Commands { get; set; }
        /// <summary>
        /// A child counts as changing the run state if it lacks IChangeStageRunState or reports
        /// true, so a mix of plain commands and false-reporting ones still counts.
        /// </summary>
        public bool ChangedStageRun => Commands.Exists(i => !(i is IChangeStageRunState) ||  i.As<IChangeStageRunState>(true).ChangedStageRun);
        #endregion

        #region Methods

        public void Execute(CommandContext context)
        {
            for (var i = 0; i < Commands.Length; i++)
            {
                Commands[i].Execute(context);
            }
        }

        public void ExecuteUndo(CommandContext context)
        {
            // Reverse order undoes later children first, because they ran against the state left
            // by the earlier ones.
            for (var i = Commands.Length - 1; i >= 0; i--)
            {
                Commands[i].ExecuteUndo(context);
            }
        }
        #endregion
    }
}
