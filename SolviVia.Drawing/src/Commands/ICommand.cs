/*
 * Runnable command; it is recorded for undo only if it also implements IUndoCommand.
 */
namespace SolviVia.Drawing.Commands
{
    public interface ICommand
    {
        void Execute(CommandContext context);
    }
}
