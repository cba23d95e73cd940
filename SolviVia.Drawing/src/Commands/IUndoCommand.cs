/*
 * Command that CommandContext records for undo and reverses through ExecuteUndo.
 */
namespace SolviVia.Drawing.Commands
{
    public interface IUndoCommand : ICommand
    {
        void ExecuteUndo(CommandContext context);
    }
}
